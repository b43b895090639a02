// Stand-in for SQL Server (not part of the product): the SQL Server behaviour SQLite lacks,
// added to each SQLite connection — the case-insensitive collation, LIKE with SQL Server patterns,
// CONVERT/CAST, date functions and the catalog views (sys.objects, sys.columns, ...).
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Functions
{
    static readonly CompareInfo Cmp = CultureInfo.InvariantCulture.CompareInfo;
    const CompareOptions CI = CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;
    static readonly ConcurrentDictionary<string, Regex> Patterns = new();

    public static readonly string[] SysViews =
    {
        @"CREATE TEMP VIEW IF NOT EXISTS sys_objects AS
          SELECT tsql_objid(name) AS object_id, name COLLATE NOCASE AS name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type,
                 CASE type WHEN 'table' THEN 'USER_TABLE' ELSE 'VIEW' END AS type_desc, 1 AS schema_id
          FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%' AND name <> '__procs'
          UNION ALL SELECT tsql_objid(name), name, 'P', 'SQL_STORED_PROCEDURE', 1 FROM main.__procs",
        "CREATE TEMP VIEW IF NOT EXISTS sys_tables AS SELECT * FROM sys_objects WHERE type = 'U'",
        "CREATE TEMP VIEW IF NOT EXISTS sys_procedures AS SELECT * FROM sys_objects WHERE type = 'P'",
        @"CREATE TEMP VIEW IF NOT EXISTS sys_columns AS SELECT tsql_objid(m.name) AS object_id, p.name COLLATE NOCASE AS name, p.cid + 1 AS column_id
          FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table', 'view') AND m.name <> '__procs'",
        @"CREATE TEMP VIEW IF NOT EXISTS information_schema_tables AS SELECT tsql_dbname() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME,
          CASE type WHEN 'U' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM sys_objects WHERE type IN ('U', 'V')",
        @"CREATE TEMP VIEW IF NOT EXISTS information_schema_columns AS SELECT tsql_dbname() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME,
          p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.type AS DATA_TYPE
          FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table', 'view') AND m.name <> '__procs'",
    };

    static object N(object v) => v is DBNull ? null : v;

    public static void Register(SqliteConnection c, Session s)
    {
        c.CreateCollation("CI_AS", (a, b) => Cmp.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CI));
        c.CreateFunction("like", (object p, object v) => Like(N(p), N(v), null), true);
        c.CreateFunction("like", (object p, object v, object e) => Like(N(p), N(v), N(e)), true);
        c.CreateFunction("tsql_now", () => Tds.FormatDate(DateTime.Now));
        c.CreateFunction("tsql_utcnow", () => Tds.FormatDate(DateTime.UtcNow));
        c.CreateFunction("tsql_dbname", () => s.Catalog);
        c.CreateFunction("tsql_objid", (string n) => n == null ? (long?)null : ObjectId(n), true);
        c.CreateFunction("tsql_objname", (object n) => ObjName(Conv.ToText(N(n))), true);
        c.CreateFunction("tsql_convert", (string type, object v, object style) => Convert(s, type, N(v), N(style)), true);
        c.CreateFunction("tsql_dateadd", (string unit, object n, object d) => N(n) == null || N(d) == null ? null : Tds.FormatDate(DateAdd(unit, Conv.ToLong(N(n)), Conv.ToDate(N(d), s.Dmy))));
        c.CreateFunction("tsql_datediff", (string unit, object a, object b) => N(a) == null || N(b) == null ? (long?)null : DateDiff(unit, Conv.ToDate(N(a), s.Dmy), Conv.ToDate(N(b), s.Dmy)));
        c.CreateFunction("tsql_datepart", (string unit, object d) => N(d) == null ? (long?)null : DatePart(unit, Conv.ToDate(N(d), s.Dmy)));
        // Month and weekday names are always English here; SQL Server gives them in the session
        // language.
        c.CreateFunction("tsql_datename", (string unit, object d) => N(d) == null ? null : unit is "month" or "mm" or "m" ? Conv.ToDate(N(d), s.Dmy).ToString("MMMM", CultureInfo.InvariantCulture)
            : unit is "weekday" or "dw" ? Conv.ToDate(N(d), s.Dmy).DayOfWeek.ToString() : DatePart(unit, Conv.ToDate(N(d), s.Dmy)).ToString(CultureInfo.InvariantCulture));
        c.CreateFunction("tsql_todate", (object d) => N(d) == null ? null : Tds.FormatDate(Conv.ToDate(N(d), s.Dmy)));
        c.CreateFunction("tsql_charindex", (object a, object b) => CharIndex(N(a), N(b), 1), true);
        c.CreateFunction("tsql_charindex", (object a, object b, object st) => CharIndex(N(a), N(b), N(st) == null ? 1 : Conv.ToLong(N(st))), true);
        c.CreateFunction("tsql_right", (object a, object n) =>
        {
            string x = Conv.ToText(N(a)); if (x == null || N(n) == null) return null;
            int k = (int)Math.Max(0, Math.Min(x.Length, Conv.ToLong(N(n)))); return x.Substring(x.Length - k);
        }, true);
    }

    /// <summary>
    /// SQL Server allocates object ids, but here an id is a hash of the lower-cased name. A name
    /// therefore has the same id in every catalog, and two different names may share one id.
    /// </summary>
    static long ObjectId(string name)
    {
        uint h = 2166136261;
        foreach (char ch in name.ToLowerInvariant()) { h ^= ch; h *= 16777619; }
        return (h & 0x3FFFFFFF) + 1000;
    }

    static string ObjName(string n)
    {
        if (n == null) return null;
        var parts = n.Split('.');
        return parts[^1].Trim().Trim('[', ']', '"');
    }

    static long? CharIndex(object needle, object hay, long start)
    {
        string a = Conv.ToText(needle), b = Conv.ToText(hay);
        if (a == null || b == null) return null;
        int from = (int)Math.Max(0, start - 1);
        if (from > b.Length) return 0;
        return Cmp.IndexOf(b, a, from, CI) + 1;
    }

    /// <summary>SQL Server LIKE: % _ [set] [^set], case-insensitive (default collation).</summary>
    static long? Like(object pattern, object value, object escape)
    {
        if (pattern == null || value == null) return null;
        string p = Conv.ToText(pattern), v = Conv.ToText(value), esc = Conv.ToText(escape);
        var re = Patterns.GetOrAdd(p + "\u0001" + esc, _ =>
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char ch = p[i];
                if (esc != null && esc.Length == 1 && ch == esc[0] && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                if (ch == '%') sb.Append(".*");
                else if (ch == '_') sb.Append('.');
                else if (ch == '[')
                {
                    int close = p.IndexOf(']', i + 2);
                    if (close < 0) { sb.Append(@"\["); continue; }
                    string set = p.Substring(i + 1, close - i - 1); bool neg = set.StartsWith("^");
                    if (neg) set = set.Substring(1);
                    sb.Append('[').Append(neg ? "^" : "");
                    foreach (char sc in set) sb.Append(sc == '-' ? "-" : Regex.Escape(sc.ToString()).Replace("]", @"\]"));
                    sb.Append(']'); i = close;
                }
                else sb.Append(Regex.Escape(ch.ToString()));
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
        });
        return re.IsMatch(v) ? 1 : 0;
    }

    /// <summary>CONVERT(type, value[, style]) / CAST(value AS type), returning the stored form.</summary>
    static object Convert(Session s, string typeText, object v, object style)
    {
        if (v == null) return null;
        var t = SqlType.Parse(typeText) ?? throw new FormatException($"Type {typeText} is not a defined system type.");
        int st = style == null ? -1 : (int)Conv.ToLong(style);
        switch (t.T)
        {
            case Ty.NVarChar:
            {
                string r;
                // Only the date styles that DateStyle lists are applied. Any other style number is
                // ignored here, while SQL Server rejects a style number it does not support.
                if (v is string str && st >= 0 && DateStyle(st) != null && TryDate(str, s.Dmy, out var d)) r = d.ToString(DateStyle(st), CultureInfo.InvariantCulture);
                else r = Conv.ToText(v);
                return t.Len > 0 && r.Length > t.Len ? r.Substring(0, t.Len) : r;
            }
            case Ty.Int: case Ty.BigInt: case Ty.SmallInt: case Ty.TinyInt:
                // All integer types become a 64-bit value, with no range check for int, smallint
                // or tinyint. A value too large for the target type gives no overflow error here,
                // unlike in SQL Server.
                return v is double dv ? (long)Math.Truncate(dv) : Conv.ToLong(v);
            case Ty.Bit: return Conv.ToLong(v) != 0 ? 1L : 0L;
            case Ty.Decimal: return (double)Math.Round(Conv.ToDecimal(v), t.S, MidpointRounding.AwayFromZero);
            case Ty.Float: case Ty.Real: return Conv.ToDouble(v);
            case Ty.DateTime: case Ty.Date:
            {
                DateTime d;
                if (v is string str && st >= 0 && DateStyle(st) is string fmt && DateTime.TryParseExact(str.Trim(), fmt, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) { }
                else d = Conv.ToDate(v, s.Dmy);
                return Tds.FormatDate(t.T == Ty.Date ? d.Date : d);
            }
            case Ty.VarBinary: return v is byte[] ? v : Tds.Cp1252.GetBytes(Conv.ToText(v));
        }
        return v;
    }

    static bool TryDate(string s, bool dmy, out DateTime d)
    {
        try { d = Conv.ToDate(s, dmy); return true; } catch (FormatException) { d = default; return false; }
    }

    static string DateStyle(int style) => style switch
    {
        101 => "MM/dd/yyyy", 103 => "dd/MM/yyyy", 104 => "dd.MM.yyyy", 105 => "dd-MM-yyyy", 108 => "HH:mm:ss", 110 => "MM-dd-yyyy",
        111 => "yyyy/MM/dd", 112 => "yyyyMMdd", 120 => "yyyy-MM-dd HH:mm:ss", 121 => "yyyy-MM-dd HH:mm:ss.fff", 23 => "yyyy-MM-dd",
        126 => "yyyy-MM-ddTHH:mm:ss.fff", 3 => "dd/MM/yy", 1 => "MM/dd/yy", _ => null
    };

    static string Unit(string u) => u.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => "year", "quarter" or "qq" or "q" => "quarter", "month" or "mm" or "m" => "month",
        "dayofyear" or "dy" or "y" => "dayofyear", "day" or "dd" or "d" => "day", "week" or "wk" or "ww" => "week",
        "weekday" or "dw" or "w" => "weekday", "hour" or "hh" => "hour", "minute" or "mi" or "n" => "minute",
        "second" or "ss" or "s" => "second", "millisecond" or "ms" => "millisecond",
        _ => throw new FormatException($"'{u}' is not a recognized datepart option.")
    };

    static DateTime DateAdd(string unit, long n, DateTime d) => Unit(unit) switch
    {
        "year" => d.AddYears((int)n), "quarter" => d.AddMonths((int)n * 3), "month" => d.AddMonths((int)n),
        "dayofyear" or "day" or "weekday" => d.AddDays(n), "week" => d.AddDays(7 * n), "hour" => d.AddHours(n),
        "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n), _ => d.AddMilliseconds(n)
    };

    static long DateDiff(string unit, DateTime a, DateTime b) => Unit(unit) switch
    {
        "year" => b.Year - a.Year, "quarter" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
        "month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
        "dayofyear" or "day" or "weekday" => (long)(b.Date - a.Date).TotalDays,
        "week" => ((long)(b.Date - a.Date).TotalDays + (int)a.DayOfWeek - (int)b.DayOfWeek) / 7,
        "hour" => (long)(new DateTime(b.Year, b.Month, b.Day, b.Hour, 0, 0) - new DateTime(a.Year, a.Month, a.Day, a.Hour, 0, 0)).TotalHours,
        "minute" => (long)(b.AddSeconds(-b.Second).AddMilliseconds(-b.Millisecond) - a.AddSeconds(-a.Second).AddMilliseconds(-a.Millisecond)).TotalMinutes,
        "second" => (long)(b.AddMilliseconds(-b.Millisecond) - a.AddMilliseconds(-a.Millisecond)).TotalSeconds,
        _ => (long)(b - a).TotalMilliseconds
    };

    /// <summary>
    /// Week and weekday numbers always count Sunday as the first day, as SQL Server does only when
    /// DATEFIRST is 7; SET DATEFIRST has no effect here.
    /// </summary>
    static long DatePart(string unit, DateTime d) => Unit(unit) switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
        "week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
        "weekday" => (int)d.DayOfWeek + 1, "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, _ => d.Millisecond
    };
}
