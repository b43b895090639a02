// Stand-in for SQL Server (not part of the product): the TDS 7.4 wire format it needs —
// packets, the token writer, parameter decoding and the SQL Server data types of result columns.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn;

enum Ty { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Float, Real, DateTime, Date, NVarChar, VarBinary }

/// <summary>A SQL Server column/parameter type. Len is in characters (bytes for binary), -1 = max.</summary>
sealed class SqlType
{
    public Ty T; public int Len = -1; public byte P = 18, S;
    public SqlType(Ty t, int len = -1, int p = 18, int s = 0) { T = t; Len = len; P = (byte)p; S = (byte)s; }
    public bool IsChar => T == Ty.NVarChar;
    public bool IsDate => T == Ty.DateTime || T == Ty.Date;
    public bool IsNumber => T <= Ty.Real;
    public static readonly SqlType Int = new(Ty.Int), BigInt = new(Ty.BigInt), Bit = new(Ty.Bit), Float = new(Ty.Float),
        DateTime = new(Ty.DateTime), Date = new(Ty.Date), Text = new(Ty.NVarChar, 4000), Max = new(Ty.NVarChar, -1),
        Binary = new(Ty.VarBinary, -1), Identity = new(Ty.Decimal, -1, 38, 0);

    /// <summary>Parses a declared type such as "decimal(18,2)", "nvarchar(max)", "INTEGER"; null if unknown.</summary>
    public static SqlType Parse(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        string d = decl.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "");
        int paren = d.IndexOf('(');
        string name = (paren < 0 ? d : d.Substring(0, paren)).Trim();
        int sp = name.IndexOf(' '); if (sp > 0) name = name.Substring(0, sp);
        var args = new List<int>();
        if (paren >= 0)
            foreach (var a in d.Substring(paren + 1).TrimEnd(')', ' ').Split(','))
                args.Add(a.Trim() == "max" ? -1 : int.TryParse(a.Trim(), out var n) ? n : -1);
        int a0 = args.Count > 0 ? args[0] : 0, a1 = args.Count > 1 ? args[1] : 0;
        switch (name)
        {
            case "int": case "integer": return Int;
            case "bigint": return BigInt;
            case "smallint": return new(Ty.SmallInt);
            case "tinyint": return new(Ty.TinyInt);
            case "bit": case "boolean": return Bit;
            case "decimal": case "numeric": return new(Ty.Decimal, -1, args.Count > 0 ? a0 : 18, a1);
            case "money": return new(Ty.Decimal, -1, 19, 4);
            case "smallmoney": return new(Ty.Decimal, -1, 10, 4);
            // float(n) always maps to float here, while SQL Server makes float(1) through
            // float(24) a real.
            case "float": case "double": return Float;
            case "real": return new(Ty.Real);
            case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return DateTime;
            case "date": return Date;
            case "char": case "varchar": case "nchar": case "nvarchar":
                // A varchar or nvarchar without a length is 30 characters here even in
                // declarations, where SQL Server uses 1 and keeps 30 for CAST and CONVERT; char
                // and varchar also become nvarchar.
                return new(Ty.NVarChar, args.Count == 0 ? (name.EndsWith("varchar") ? 30 : 1) : a0);
            case "text": case "ntext": case "xml": case "sysname": case "time": case "uniqueidentifier":
                return name == "sysname" ? new(Ty.NVarChar, 128) : name == "time" ? new(Ty.NVarChar, 16) :
                       name == "uniqueidentifier" ? new(Ty.NVarChar, 36) : Max;
            // rowversion and timestamp are plain varbinary(max) here, not the binary(8) values
            // that SQL Server sets on each change.
            case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": case "blob": return Binary;
        }
        return null;
    }
}

/// <summary>Growing byte buffer with the little-endian writers TDS tokens use.</summary>
sealed class TdsWriter
{
    public MemoryStream M = new();
    public long Pos => M.Position;
    public void U8(int v) => M.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void U32(long v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
    public void U64(ulong v) { U32((long)(v & 0xFFFFFFFF)); U32((long)(v >> 32)); }
    public void Bytes(byte[] b) => M.Write(b, 0, b.Length);
    public void Ucs2(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVarchar(string s) { s ??= ""; U8(s.Length); Ucs2(s); }
    public void UsVarchar(string s) { s ??= ""; U16(s.Length); Ucs2(s); }
    public void PatchU16(long at, int v) { long p = M.Position; M.Position = at; U16(v); M.Position = p; }
    public byte[] ToArray() => M.ToArray();
}

/// <summary>Reads a request message (already reassembled from its packets).</summary>
sealed class TdsReader
{
    readonly byte[] b; public int P;
    public TdsReader(byte[] data, int pos = 0) { b = data; P = pos; }
    public bool Eof => P >= b.Length;
    public int U8() => b[P++];
    public int U16() { int v = b[P] | b[P + 1] << 8; P += 2; return v; }
    public uint U32() { uint v = BitConverter.ToUInt32(b, P); P += 4; return v; }
    public ulong U64() { ulong v = BitConverter.ToUInt64(b, P); P += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, P, r, 0, n); P += n; return r; }
    public string Ucs2(int chars) { string s = Encoding.Unicode.GetString(b, P, chars * 2); P += chars * 2; return s; }
    public string BVarchar() => Ucs2(U8());
}

static class Tds
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    public static readonly Encoding Cp1252;
    static Tds() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); Cp1252 = Encoding.GetEncoding(1252); }
    public static readonly DateTime Base1900 = new(1900, 1, 1);

    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";
    public static string FormatDate(DateTime d) => d.ToString(DateFmt, CultureInfo.InvariantCulture);

    /// <summary>Rounds to SQL Server's datetime resolution (1/300 s) and returns (days, ticks).</summary>
    static (int, uint) ToDateTimeParts(DateTime d)
    {
        int days = (int)(d.Date - Base1900).TotalDays;
        long ticks = (long)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3, MidpointRounding.AwayFromZero);
        if (ticks >= 25920000) { days++; ticks = 0; }
        return (days, (uint)ticks);
    }

    static DateTime FromDateTimeParts(int days, uint ticks) =>
        Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0, MidpointRounding.AwayFromZero));

    // ---------------------------------------------------------------- parameters (requests)

    /// <summary>Reads a TYPE_INFO and the value that follows it; returns the type and the stored value.</summary>
    public static (SqlType, object) ReadTypedValue(TdsReader r)
    {
        int t = r.U8();
        switch (t)
        {
            case 0x1F: return (SqlType.Int, null);
            case 0x30: return (new SqlType(Ty.TinyInt), (long)r.U8());
            case 0x32: return (SqlType.Bit, (long)r.U8());
            case 0x34: return (new SqlType(Ty.SmallInt), (long)(short)r.U16());
            case 0x38: return (SqlType.Int, (long)(int)r.U32());
            case 0x7F: return (SqlType.BigInt, (long)r.U64());
            case 0x3B: return (new SqlType(Ty.Real), (double)BitConverter.ToSingle(r.Bytes(4)));
            case 0x3E: return (SqlType.Float, BitConverter.ToDouble(r.Bytes(8)));
            case 0x3D: { int d = (int)r.U32(); uint tk = r.U32(); return (SqlType.DateTime, FormatDate(FromDateTimeParts(d, tk))); }
            case 0x3A: { int d = r.U16(); int m = r.U16(); return (SqlType.DateTime, FormatDate(Base1900.AddDays(d).AddMinutes(m))); }
            // Money and decimal parameters are kept as double, so digits beyond about 15
            // significant ones are lost, unlike SQL Server's exact types.
            case 0x3C: { long hi = (int)r.U32(); long lo = r.U32(); return (new SqlType(Ty.Decimal, -1, 19, 4), (double)((hi << 32 | lo) / 10000m)); }
            case 0x7A: return (new SqlType(Ty.Decimal, -1, 10, 4), (double)((int)r.U32() / 10000m));
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                int max = r.U8(); int len = r.U8();
                SqlType ty = t switch
                {
                    0x26 => max == 8 ? SqlType.BigInt : max == 2 ? new SqlType(Ty.SmallInt) : max == 1 ? new SqlType(Ty.TinyInt) : SqlType.Int,
                    0x68 => SqlType.Bit, 0x6D => max == 4 ? new SqlType(Ty.Real) : SqlType.Float,
                    0x6E => new SqlType(Ty.Decimal, -1, 19, 4), 0x6F => SqlType.DateTime, _ => new SqlType(Ty.NVarChar, 36)
                };
                if (len == 0) return (ty, null);
                var v = r.Bytes(len);
                object val = t switch
                {
                    0x26 => len switch { 1 => (long)v[0], 2 => (long)BitConverter.ToInt16(v), 4 => (long)BitConverter.ToInt32(v), _ => BitConverter.ToInt64(v) },
                    0x68 => (long)(v[0] != 0 ? 1 : 0),
                    0x6D => len == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v),
                    0x6E => len == 4 ? (double)(BitConverter.ToInt32(v) / 10000m)
                                     : (double)(((long)BitConverter.ToInt32(v, 0) << 32 | BitConverter.ToUInt32(v, 4)) / 10000m),
                    0x6F => len == 4 ? FormatDate(Base1900.AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2)))
                                     : FormatDate(FromDateTimeParts(BitConverter.ToInt32(v), BitConverter.ToUInt32(v, 4))),
                    _ => new Guid(v).ToString()
                };
                return (ty, val);
            }
            case 0x6A: case 0x6C:
            {
                r.U8(); int p = r.U8(), s = r.U8(); int len = r.U8();
                var ty = new SqlType(Ty.Decimal, -1, p, s);
                if (len == 0) return (ty, null);
                int sign = r.U8(); var mag = r.Bytes(len - 1);
                var big = new System.Numerics.BigInteger(mag, isUnsigned: true);
                decimal dv = (decimal)big; for (int i = 0; i < s; i++) dv /= 10;
                return (ty, (double)(sign == 1 ? dv : -dv));
            }
            case 0x28:
            {
                int len = r.U8(); if (len == 0) return (SqlType.Date, null);
                var v = r.Bytes(3); int days = v[0] | v[1] << 8 | v[2] << 16;
                return (SqlType.Date, FormatDate(new DateTime(1, 1, 1).AddDays(days)));
            }
            case 0x29: case 0x2A: case 0x2B:
            {
                int scale = r.U8(); int len = r.U8();
                SqlType ty = t == 0x29 ? new SqlType(Ty.NVarChar, 16) : SqlType.DateTime;
                if (len == 0) return (ty, null);
                var v = r.Bytes(len);
                int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                ulong units = 0; for (int i = tlen - 1; i >= 0; i--) units = units << 8 | v[i];
                var time = TimeSpan.FromTicks((long)(units * Math.Pow(10, 7 - scale)));
                if (t == 0x29) return (ty, time.ToString(@"hh\:mm\:ss\.fffffff"));
                int days = v[tlen] | v[tlen + 1] << 8 | v[tlen + 2] << 16;
                var dt = new DateTime(1, 1, 1).AddDays(days).Add(time);
                if (t == 0x2B) dt = dt.AddMinutes(BitConverter.ToInt16(v, tlen + 3));
                return (ty, FormatDate(dt));
            }
            case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
            {
                int max = r.U16();
                bool chr = t != 0xA5 && t != 0xAD, uni = t == 0xE7 || t == 0xEF;
                // The five collation bytes are skipped and non-Unicode text always decodes as code
                // page 1252, whereas SQL Server uses the code page of the collation sent.
                if (chr) r.Bytes(5);
                byte[] data;
                if (max == 0xFFFF) data = ReadPlp(r);
                else { int len = r.U16(); data = len == 0xFFFF ? null : r.Bytes(len); }
                SqlType ty = chr ? new SqlType(Ty.NVarChar, max == 0xFFFF ? -1 : uni ? max / 2 : max) : SqlType.Binary;
                if (data == null) return (ty, null);
                return (ty, !chr ? data : uni ? Encoding.Unicode.GetString(data) : (object)Cp1252.GetString(data));
            }
            case 0x22: case 0x23: case 0x63:
            {
                r.U32(); if (t != 0x22) r.Bytes(5);
                uint len = r.U32();
                SqlType ty = t == 0x22 ? SqlType.Binary : SqlType.Max;
                if (len == 0xFFFFFFFF) return (ty, null);
                var data = r.Bytes((int)len);
                return (ty, t == 0x22 ? data : t == 0x63 ? Encoding.Unicode.GetString(data) : (object)Cp1252.GetString(data));
            }
        }
        throw new NotSupportedException($"TDS type 0x{t:X2} is not supported by the stand-in");
    }

    static byte[] ReadPlp(TdsReader r)
    {
        ulong total = r.U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = r.U32()) != 0;) ms.Write(r.Bytes((int)n));
        return ms.ToArray();
    }

    // ---------------------------------------------------------------- result columns (replies)

    public static void WriteTypeInfo(TdsWriter w, SqlType t)
    {
        switch (t.T)
        {
            case Ty.Int: w.U8(0x26); w.U8(4); break;
            case Ty.BigInt: w.U8(0x26); w.U8(8); break;
            case Ty.SmallInt: w.U8(0x26); w.U8(2); break;
            case Ty.TinyInt: w.U8(0x26); w.U8(1); break;
            case Ty.Bit: w.U8(0x68); w.U8(1); break;
            case Ty.Decimal: w.U8(0x6A); w.U8(17); w.U8(t.P); w.U8(t.S); break;
            case Ty.Float: w.U8(0x6D); w.U8(8); break;
            case Ty.Real: w.U8(0x6D); w.U8(4); break;
            case Ty.DateTime: w.U8(0x6F); w.U8(8); break;
            case Ty.Date: w.U8(0x28); break;
            case Ty.NVarChar: w.U8(0xE7); w.U16(t.Len < 0 || t.Len > 4000 ? 0xFFFF : Math.Max(1, t.Len) * 2); w.Bytes(Collation); break;
            case Ty.VarBinary: w.U8(0xA5); w.U16(0xFFFF); break;
        }
    }

    /// <summary>Writes a value (as stored in SQLite) in the column's type; throws FormatException if it does not convert.</summary>
    public static void WriteValue(TdsWriter w, SqlType t, object v, bool dmy)
    {
        if (v == null || v is DBNull)
        {
            if (t.T == Ty.NVarChar && (t.Len < 0 || t.Len > 4000) || t.T == Ty.VarBinary) w.U64(ulong.MaxValue);
            else if (t.T == Ty.NVarChar) w.U16(0xFFFF);
            else w.U8(0);
            return;
        }
        switch (t.T)
        {
            // Values outside a column's range wrap around through these casts, where SQL Server
            // raises an arithmetic overflow error.
            case Ty.Int: w.U8(4); w.U32((uint)(int)Conv.ToLong(v)); break;
            case Ty.BigInt: w.U8(8); w.U64((ulong)Conv.ToLong(v)); break;
            case Ty.SmallInt: w.U8(2); w.U16((ushort)(short)Conv.ToLong(v)); break;
            case Ty.TinyInt: w.U8(1); w.U8((byte)Conv.ToLong(v)); break;
            case Ty.Bit: w.U8(1); w.U8(Conv.ToLong(v) != 0 ? 1 : 0); break;
            case Ty.Float: w.U8(8); w.Bytes(BitConverter.GetBytes(Conv.ToDouble(v))); break;
            case Ty.Real: w.U8(4); w.Bytes(BitConverter.GetBytes((float)Conv.ToDouble(v))); break;
            case Ty.Decimal:
            {
                decimal d = Math.Round(Conv.ToDecimal(v), t.S, MidpointRounding.AwayFromZero);
                var mag = System.Numerics.BigInteger.Abs(new System.Numerics.BigInteger(d * Pow10(t.S)));
                var bytes = new byte[16]; var mb = mag.ToByteArray(isUnsigned: true);
                Array.Copy(mb, bytes, Math.Min(16, mb.Length));
                w.U8(17); w.U8(d < 0 ? 0 : 1); w.Bytes(bytes); break;
            }
            case Ty.DateTime:
            {
                var (days, ticks) = ToDateTimeParts(Conv.ToDate(v, dmy));
                w.U8(8); w.U32((uint)days); w.U32(ticks); break;
            }
            case Ty.Date:
            {
                int days = (int)(Conv.ToDate(v, dmy).Date - new DateTime(1, 1, 1)).TotalDays;
                w.U8(3); w.U8(days); w.U8(days >> 8); w.U8(days >> 16); break;
            }
            case Ty.NVarChar:
            {
                var data = Encoding.Unicode.GetBytes(Conv.ToText(v));
                if (t.Len < 0 || t.Len > 4000) WritePlp(w, data);
                else { w.U16(data.Length); w.Bytes(data); }
                break;
            }
            case Ty.VarBinary:
                WritePlp(w, v is byte[] b ? b : Tds.Cp1252.GetBytes(Conv.ToText(v))); break;
        }
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

    static void WritePlp(TdsWriter w, byte[] data)
    {
        w.U64((ulong)data.Length);
        if (data.Length > 0) { w.U32(data.Length); w.Bytes(data); }
        w.U32(0);
    }
}

/// <summary>Conversions between the values stored in SQLite and SQL Server types.</summary>
static class Conv
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    /// <summary>
    /// A string such as '1.5' converts to int by truncation here, but SQL Server rejects it with a
    /// conversion error.
    /// </summary>
    public static long ToLong(object v) => v switch
    {
        long l => l, double d => (long)Math.Truncate(d), byte[] => throw new FormatException("binary value"),
        _ => ParseNumber(v) is decimal m ? (long)Math.Truncate(m) : throw Fail(v, "int")
    };
    public static double ToDouble(object v) => v switch
    {
        long l => l, double d => d, _ => ParseNumber(v) is decimal m ? (double)m : throw Fail(v, "float")
    };
    public static decimal ToDecimal(object v) => v switch
    {
        long l => l, double d => (decimal)d, _ => ParseNumber(v) is decimal m ? m : throw Fail(v, "numeric")
    };
    static decimal? ParseNumber(object v)
    {
        string s = v?.ToString()?.Trim();
        // An empty string gives 0 for every numeric type here; SQL Server gives 0 for int and
        // float but fails for decimal.
        if (s == "") return 0;
        if (decimal.TryParse(s, NumberStyles.Float, Inv, out var m)) return m;
        return null;
    }
    static FormatException Fail(object v, string type) =>
        new($"Conversion failed when converting the varchar value '{v}' to data type {type}.");

    /// <summary>
    /// Floats become text with up to 15 decimals here, while SQL Server's default float-to-varchar
    /// conversion keeps six significant digits.
    /// </summary>
    public static string ToText(object v) => v switch
    {
        null => null, string s => s, long l => l.ToString(Inv), double d => d.ToString("0.###############", Inv),
        byte[] b => Tds.Cp1252.GetString(b), _ => Convert.ToString(v, Inv)
    };

    static readonly string[] IsoFormats = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
        "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fffffff",
        "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss" };
    static readonly string[] DmyFormats = { "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm", "d-M-yyyy", "d.M.yyyy", "d/M/yyyy H:mm:ss.fff", "d/M/yy" };
    static readonly string[] MdyFormats = { "M/d/yyyy", "M/d/yyyy H:mm:ss", "M/d/yyyy H:mm", "M-d-yyyy", "M.d.yyyy", "M/d/yyyy H:mm:ss.fff", "M/d/yy",
        "M/d/yyyy h:mm:ss tt", "MMM d yyyy h:mmtt", "MMM d yyyy" };

    /// <summary>SQL Server's string to datetime conversion; dmy follows SET LANGUAGE / DATEFORMAT.</summary>
    public static DateTime ToDate(object v, bool dmy)
    {
        switch (v)
        {
            case long l: return Tds.Base1900.AddDays(l);
            case double d: return Tds.Base1900.AddDays(d);
        }
        string s = ToText(v).Trim();
        if (s == "") return Tds.Base1900;
        // yyyy-MM-dd is always read as year, month, day here, while for datetime SQL Server reads
        // it as year, day, month under a dmy DATEFORMAT.
        if (DateTime.TryParseExact(s, IsoFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out var r)) return r;
        if (DateTime.TryParseExact(s, dmy ? DmyFormats : MdyFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out r)) return r;
        throw new FormatException("Conversion failed when converting date and/or time from character string.");
    }
}
