// T-SQL built-in functions and conversions for the SQL Server stand-in, registered on each SQLite connection.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

/// <summary>SQL Server types as the stand-in tracks them.</summary>
enum TT { Unknown, Null, Bit, Int, BigInt, Decimal, Float, Date, DateTime, String, Binary }

/// <summary>An error sent to the client as an ERROR token.</summary>
class SqlError : Exception
{
    public int Number;
    public int Class = 16;
    public SqlError(int n, string m) : base(m) { Number = n; Engine.SqlErrorLast.Value = this; }
}

static class Fn
{
    public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public static readonly CultureInfo En = CultureInfo.InvariantCulture;
    public const string DtFmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] Mon = { "jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec" };
    static readonly string[] MonthNames = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;

    // ---- types ----

    public static TT TypeOf(string decl)
    {
        if (string.IsNullOrEmpty(decl)) return TT.Unknown;
        string d = decl.ToLowerInvariant();
        int p = d.IndexOf('('); if (p >= 0) d = d.Substring(0, p);
        d = d.Trim();
        switch (d)
        {
            case "int": case "integer": case "smallint": case "tinyint": return TT.Int;
            case "bigint": return TT.BigInt;
            case "bit": case "boolean": return TT.Bit;
            // Both real and float become TT.Float and are carried as double here, while SQL Server
            // stores real in single precision, keeping about seven significant digits.
            case "float": case "real": case "double": return TT.Float;
            case "decimal": case "numeric": case "money": case "smallmoney": return TT.Decimal;
            case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": return TT.DateTime;
            case "date": return TT.Date;
            case "image": case "varbinary": case "binary": case "blob": case "timestamp": case "rowversion": return TT.Binary;
            case "nvarchar": case "varchar": case "char": case "nchar": case "text": case "ntext": case "xml":
            case "uniqueidentifier": case "sysname": case "time": case "sql_variant": return TT.String;
        }
        return TT.Unknown;
    }

    public static bool IsNum(TT t) => t == TT.Int || t == TT.BigInt || t == TT.Float || t == TT.Decimal || t == TT.Bit;
    public static bool IsDate(TT t) => t == TT.Date || t == TT.DateTime;

    static int Prec(TT t) => t switch
    {
        TT.DateTime => 10, TT.Date => 9, TT.Float => 8, TT.Decimal => 7, TT.BigInt => 6, TT.Int => 5, TT.Bit => 4,
        TT.String => 3, TT.Binary => 2, _ => 0
    };

    /// <summary>The type of a result when two types meet (UNION, CASE, arithmetic): SQL Server's precedence.</summary>
    public static TT Merge(TT a, TT b)
    {
        if (a == TT.Unknown || b == TT.Unknown) return a == TT.Null ? b : b == TT.Null ? a : TT.Unknown;
        if (a == TT.Null) return b;
        if (b == TT.Null) return a;
        return Prec(a) >= Prec(b) ? a : b;
    }

    // ---- dates ----

    public static string Fmt(DateTime d) => d.ToString(DtFmt, Inv);

    /// <summary>Parses a date as SQL Server does for a string; order is mdy, dmy or ymd for numeric dates.</summary>
    public static DateTime? ParseDate(string s, string order = "mdy")
    {
        if (s == null) return null;
        s = s.Trim();
        if (s.Length == 0) return new DateTime(1900, 1, 1);
        if (DateTime.TryParseExact(s, new[] { DtFmt, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm" }, Inv, DateTimeStyles.None, out var iso))
            return iso;
        // Split a trailing time part.
        TimeSpan time = TimeSpan.Zero;
        var tm = Regex.Match(s, @"(?:^|[\sT])(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.:](\d{1,7}))?)?\s*([AaPp][Mm])?$");
        string datePart = s;
        if (tm.Success)
        {
            int h = int.Parse(tm.Groups[1].Value), mi = int.Parse(tm.Groups[2].Value);
            int sec = tm.Groups[3].Success ? int.Parse(tm.Groups[3].Value) : 0;
            double frac = tm.Groups[4].Success ? double.Parse("0." + tm.Groups[4].Value, Inv) : 0;
            if (tm.Groups[5].Success)
            {
                bool pm = tm.Groups[5].Value.ToLowerInvariant() == "pm";
                if (h == 12) h = 0;
                if (pm) h += 12;
            }
            if (h > 23 || mi > 59 || sec > 59) return null;
            time = new TimeSpan(0, h, mi, sec) + TimeSpan.FromTicks((long)(frac * TimeSpan.TicksPerSecond));
            datePart = s.Substring(0, tm.Index).Trim();
            if (datePart.Length == 0) return new DateTime(1900, 1, 1) + time;
        }
        else
        {
            var ap = Regex.Match(s, @"\s(\d{1,2})\s*([AaPp][Mm])$");
            if (ap.Success)
            {
                int h = int.Parse(ap.Groups[1].Value) % 12 + (ap.Groups[2].Value.ToLowerInvariant() == "pm" ? 12 : 0);
                time = new TimeSpan(h, 0, 0);
                datePart = s.Substring(0, ap.Index).Trim();
            }
        }
        int y, m, d;
        var num = Regex.Match(datePart, @"^(\d{1,4})([/\-.])(\d{1,2})\2(\d{1,4})$");
        if (num.Success)
        {
            int a = int.Parse(num.Groups[1].Value), b = int.Parse(num.Groups[3].Value), c = int.Parse(num.Groups[4].Value);
            if (num.Groups[1].Value.Length == 4) { y = a; m = b; d = c; }
            else if (order == "dmy") { d = a; m = b; y = c; }
            else if (order == "ymd") { y = a; m = b; d = c; }
            else if (order == "ydm") { y = a; d = b; m = c; }
            else if (order == "myd") { m = a; y = b; d = c; }
            else if (order == "dym") { d = a; y = b; m = c; }
            else { m = a; d = b; y = c; }
            if (y < 100) y += y < 50 ? 2000 : 1900;
        }
        else
        {
            // Forms with a month name: dd mon yyyy, dd-mon-yyyy, mon dd yyyy, mon dd, yyyy, yyyy mon dd.
            var parts = Regex.Split(datePart.Replace(",", " "), @"[\s/\-.]+").Where(p => p.Length > 0).ToArray();
            if (parts.Length != 3) return null;
            int mi = -1;
            for (int i = 0; i < 3; i++)
            {
                if (parts[i].Length >= 3 && char.IsLetter(parts[i][0]))
                {
                    string p3 = parts[i].Substring(0, 3).ToLowerInvariant();
                    mi = Array.IndexOf(Mon, p3);
                    if (mi < 0) return null;
                    var rest = parts.Where((_, k) => k != i).ToArray();
                    if (!int.TryParse(rest[0], out int r0) || !int.TryParse(rest[1], out int r1)) return null;
                    m = mi + 1;
                    if (rest[0].Length == 4) { y = r0; d = r1; }
                    else { d = r0; y = r1; }
                    if (y < 100) y += y < 50 ? 2000 : 1900;
                    goto build;
                }
            }
            return null;
        }
    build:
        if (m < 1 || m > 12 || d < 1 || y < 1753 || y > 9999 || d > DateTime.DaysInMonth(y, m)) return null;
        return new DateTime(y, m, d) + time;
    }

    public static DateTime? ToDate(object v, string order = "mdy")
    {
        switch (v)
        {
            case null: case DBNull: return null;
            case DateTime dt: return dt;
            case string s:
                {
                    var r = ParseDate(s, order);
                    if (r == null && Regex.IsMatch(s.Trim(), @"^\d{1,4}[/\-.]\d{1,2}[/\-.]\d{1,4}"))
                        throw new SqlError(242, "The conversion of a varchar data type to a datetime data type resulted in an out-of-range value.");
                    if (r == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                    return r;
                }
            case long l: return new DateTime(1900, 1, 1).AddDays(l);
            case double f: return new DateTime(1900, 1, 1).AddDays(f);
            default: throw new SqlError(529, "Explicit conversion from data type varbinary to datetime is not allowed.");
        }
    }

    static string StyleOrder(long style) => style switch
    {
        3 or 103 or 4 or 104 or 5 or 105 or 6 or 106 or 13 or 113 => "dmy",
        2 or 102 or 11 or 111 or 12 or 112 or 20 or 120 or 21 or 121 or 23 or 126 or 127 => "ymd",
        _ => "mdy"
    };

    /// <summary>CONVERT(varchar, date, style).</summary>
    public static string DateToString(DateTime d, long style)
    {
        string mon = En.DateTimeFormat.AbbreviatedMonthNames[d.Month - 1];
        string h12 = (d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString(Inv);
        string ap = d.Hour < 12 ? "AM" : "PM";
        switch (style)
        {
            case 1: return d.ToString("MM/dd/yy", Inv);
            case 101: return d.ToString("MM/dd/yyyy", Inv);
            case 2: return d.ToString("yy.MM.dd", Inv);
            case 102: return d.ToString("yyyy.MM.dd", Inv);
            case 3: return d.ToString("dd/MM/yy", Inv);
            case 103: return d.ToString("dd/MM/yyyy", Inv);
            case 4: return d.ToString("dd.MM.yy", Inv);
            case 104: return d.ToString("dd.MM.yyyy", Inv);
            case 5: return d.ToString("dd-MM-yy", Inv);
            case 105: return d.ToString("dd-MM-yyyy", Inv);
            case 6: return d.ToString("dd ", Inv) + mon + d.ToString(" yy", Inv);
            case 106: return d.ToString("dd ", Inv) + mon + d.ToString(" yyyy", Inv);
            case 7: return mon + d.ToString(" dd, yy", Inv);
            case 107: return mon + d.ToString(" dd, yyyy", Inv);
            case 8: case 108: case 24: return d.ToString("HH:mm:ss", Inv);
            case 9: case 109:
                return mon + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year + " " + h12.PadLeft(2) + d.ToString(":mm:ss:fff", Inv) + ap;
            case 10: return d.ToString("MM-dd-yy", Inv);
            case 110: return d.ToString("MM-dd-yyyy", Inv);
            case 11: return d.ToString("yy/MM/dd", Inv);
            case 111: return d.ToString("yyyy/MM/dd", Inv);
            case 12: return d.ToString("yyMMdd", Inv);
            case 112: return d.ToString("yyyyMMdd", Inv);
            case 13: case 113: return d.ToString("dd ", Inv) + mon + d.ToString(" yyyy HH:mm:ss:fff", Inv);
            case 14: case 114: return d.ToString("HH:mm:ss:fff", Inv);
            case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
            case 21: case 121: case 25: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
            case 22: return d.ToString("MM/dd/yy ", Inv) + h12.PadLeft(2) + d.ToString(":mm:ss ", Inv) + ap;
            case 23: return d.ToString("yyyy-MM-dd", Inv);
            case 126: case 127: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
            default:
                return mon + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year + " " + h12.PadLeft(2) + d.ToString(":mm", Inv) + ap;
        }
    }

    // ---- numbers ----

    public static string FloatToString(double v)
    {
        if (v == 0) return "0";
        string s = v.ToString("G6", Inv);
        int e = s.IndexOf('E');
        if (e >= 0)
        {
            string mant = s.Substring(0, e);
            int exp = int.Parse(s.Substring(e + 1), Inv);
            return mant + "e" + (exp < 0 ? "-" : "+") + Math.Abs(exp).ToString("000", Inv);
        }
        return s;
    }

    /// <summary>Converts a stored value to a number of the given kind (int, bigint, float, decimal).</summary>
    public static object ToNum(object v, TT kind, string typeName)
    {
        switch (v)
        {
            case null: case DBNull: return null;
            case long l:
                // Decimal values are carried as double in this stub, so digits past double
                // precision are lost, while SQL Server keeps decimal exact up to 38 digits.
                if (kind == TT.Float || kind == TT.Decimal) return (double)l;
                if (kind == TT.Int && (l > int.MaxValue || l < int.MinValue))
                    throw new SqlError(8115, "Arithmetic overflow error converting expression to data type int.");
                return l;
            case double d:
                if (kind == TT.Float || kind == TT.Decimal) return d;
                return (long)Math.Truncate(d);
            case string s:
                {
                    string t = s.Trim();
                    if (t.Length == 0 && kind != TT.Decimal) return kind == TT.Float ? 0.0 : 0L;
                    if (kind == TT.Int || kind == TT.BigInt || kind == TT.Bit)
                    {
                        if (long.TryParse(t, NumberStyles.AllowLeadingSign, Inv, out long l2)) return l2;
                    }
                    else if (double.TryParse(t, NumberStyles.Float, Inv, out double d2)) return d2;
                    throw new SqlError(kind == TT.Int || kind == TT.BigInt ? 245 : 8114,
                        kind == TT.Int || kind == TT.BigInt
                        ? "Conversion failed when converting the nvarchar value '" + s + "' to data type " + typeName + "."
                        : "Error converting data type nvarchar to " + typeName + ".");
                }
            default: throw new SqlError(529, "Explicit conversion from data type varbinary to " + typeName + " is not allowed.");
        }
    }

    public static double? AsDouble(object v)
    {
        switch (v)
        {
            case null: case DBNull: return null;
            case long l: return l;
            case double d: return d;
            case string s: return (double)ToNum(s, TT.Float, "float");
            default: return null;
        }
    }

    /// <summary>Text of a value as CONVERT(nvarchar, x) gives it, by the value's SQL Server type.</summary>
    public static string ToText(object v, TT src, long style = 0)
    {
        switch (v)
        {
            case null: case DBNull: return null;
            case string s:
                if (IsDate(src))
                {
                    var d = ParseDate(s);
                    if (d != null) return DateToString(d.Value, style == 0 && src == TT.Date ? 23 : style);
                }
                return s;
            case long l:
                if (IsDate(src)) return DateToString(new DateTime(1900, 1, 1).AddDays(l), style);
                if (src == TT.Float) return FloatToString(l);
                return l.ToString(Inv);
            case double f:
                if (src == TT.Float || src == TT.Unknown) return FloatToString(f);
                if (src == TT.Int || src == TT.BigInt || src == TT.Bit) return ((long)f).ToString(Inv);
                // The text shows only the digits the double needs, so 1.5 in a decimal(10,2)
                // column gives "1.5", while SQL Server pads to the declared scale and gives
                // "1.50".
                return ((decimal)f).ToString(Inv);
            case byte[] b: return Encoding.Unicode.GetString(b);
        }
        return v.ToString();
    }

    static double Round(double x, int n, bool trunc)
    {
        if (n >= 0)
        {
            if (Math.Abs(x) < 7.9e27 && n <= 20)
            {
                try
                {
                    decimal m = (decimal)x;
                    decimal r = trunc ? Math.Truncate(m * Pow10(n)) / Pow10(n) : Math.Round(m, Math.Min(n, 28), MidpointRounding.AwayFromZero);
                    return (double)r;
                }
                catch (OverflowException) { }
            }
            double p = Math.Pow(10, n);
            return trunc ? Math.Truncate(x * p) / p : Math.Round(x * p, MidpointRounding.AwayFromZero) / p;
        }
        double q = Math.Pow(10, -n);
        return trunc ? Math.Truncate(x / q) * q : Math.Round(x / q, MidpointRounding.AwayFromZero) * q;
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

    // ---- registration ----

    static object N(object v) => v is DBNull ? null : v;

    public static void Register(SqliteConnection c, Engine eng)
    {
        c.CreateCollation("CI", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));

        c.CreateFunction("tsql_dt", (object v) => { var d = ToDate(N(v), eng.DateFormat); return d == null ? null : Fmt(d.Value); }, true);
        c.CreateFunction("tsql_date", (object v) => { var d = ToDate(N(v), eng.DateFormat); return d == null ? null : Fmt(d.Value.Date); }, true);
        c.CreateFunction("tsql_num", (object v, string kind) =>
        {
            TT k = TypeOf(kind);
            return ToNum(N(v), k == TT.Unknown ? TT.Float : k, kind);
        }, true);
        c.CreateFunction("tsql_bit", (object v) =>
        {
            v = N(v);
            if (v == null) return null;
            if (v is string s)
            {
                s = s.Trim();
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
            }
            var d = AsDouble(v);
            return (object)(d == 0 ? 0L : 1L);
        }, true);
        // CONVERT/CAST: target type, value, style, source type.
        c.CreateFunction("tsql_conv", (string target, object v, object style, string src) => Convert(target, N(v), N(style), TypeOf(src), eng), true);
        c.CreateFunction("tsql_add", (object a, object b) =>
        {
            a = N(a); b = N(b);
            if (a == null || b == null) return null;
            if (a is string sa && b is string sb) return sa + sb;
            if (a is long la && b is long lb) return la + lb;
            return (object)((AsDouble(a) ?? 0) + (AsDouble(b) ?? 0));
        }, true);
        c.CreateFunction("tsql_div", (object a, object b) => Div(N(a), N(b), false), true);
        c.CreateFunction("tsql_mod", (object a, object b) => Div(N(a), N(b), true), true);
        c.CreateFunction("tsql_like", (object v, object p) =>
        {
            string s = N(v) as string ?? (N(v) == null ? null : ToText(N(v), TT.Unknown));
            string pat = N(p) as string;
            if (s == null || pat == null) return null;
            return (object)(LikeRegex(pat).IsMatch(s) ? 1L : 0L);
        }, true);
        c.CreateFunction("tsql_str", (object v, string src) => ToText(N(v), TypeOf(src)), true);
        c.CreateFunction("tsql_concat", (object[] args) =>
        {
            var sb = new StringBuilder();
            for (int i = 0; i + 1 < args.Length; i += 2)
                sb.Append(ToText(N(args[i]), TypeOf(args[i + 1] as string)));
            return sb.ToString();
        }, true);
        c.CreateFunction("tsql_len", (object v) => { var s = ToText(N(v), TT.Unknown); return s == null ? (object)null : (long)s.TrimEnd(' ').Length; }, true);
        // Every integer reports 8 bytes here, while SQL Server gives 4 for int. Every string
        // counts two bytes per character, which fits nvarchar; SQL Server gives one per character
        // for varchar.
        c.CreateFunction("tsql_datalength", (object v) => N(v) switch { null => null, byte[] b => (object)(long)b.Length, string s => (long)s.Length * 2, long => 8L, _ => 8L }, true);
        c.CreateFunction("tsql_right", (object v, object n) =>
        {
            var s = ToText(N(v), TT.Unknown); var k = AsDouble(N(n));
            if (s == null || k == null) return null;
            int kk = (int)k.Value; if (kk < 0) throw new SqlError(536, "Invalid length parameter passed to the right function.");
            return kk >= s.Length ? s : s.Substring(s.Length - kk);
        }, true);
        c.CreateFunction("tsql_left", (object v, object n) =>
        {
            var s = ToText(N(v), TT.Unknown); var k = AsDouble(N(n));
            if (s == null || k == null) return null;
            int kk = (int)k.Value; if (kk < 0) throw new SqlError(536, "Invalid length parameter passed to the left function.");
            return kk >= s.Length ? s : s.Substring(0, kk);
        }, true);
        c.CreateFunction("tsql_substring", (object v, object st, object ln) =>
        {
            var s = ToText(N(v), TT.Unknown); var a = AsDouble(N(st)); var l = AsDouble(N(ln));
            if (s == null || a == null || l == null) return null;
            long start = (long)a.Value, len = (long)l.Value;
            if (len < 0) throw new SqlError(537, "Invalid length parameter passed to the LEFT or SUBSTRING function.");
            long end = start + len;
            if (start < 1) start = 1;
            if (end > s.Length + 1) end = s.Length + 1;
            if (end <= start) return "";
            return s.Substring((int)start - 1, (int)(end - start));
        }, true);
        c.CreateFunction("tsql_replace", (object v, object f, object r) =>
        {
            var s = ToText(N(v), TT.Unknown); var ff = ToText(N(f), TT.Unknown); var rr = ToText(N(r), TT.Unknown);
            if (s == null || ff == null || rr == null) return null;
            if (ff.Length == 0) return s;
            return s.Replace(ff, rr, StringComparison.OrdinalIgnoreCase);
        }, true);
        c.CreateFunction("tsql_charindex", (object f, object v, object st) =>
        {
            var s = ToText(N(v), TT.Unknown); var ff = ToText(N(f), TT.Unknown);
            if (s == null || ff == null) return null;
            int start = (int)(AsDouble(N(st)) ?? 1); if (start < 1) start = 1;
            if (start > s.Length) return 0L;
            // An empty search string finds a match at the start position here, so CHARINDEX('',
            // 'abc') gives 1, while SQL Server returns 0.
            return (object)(long)(s.IndexOf(ff, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }, true);
        c.CreateFunction("tsql_trim", (object v, long mode) =>
        {
            var s = ToText(N(v), TT.Unknown);
            if (s == null) return null;
            return mode == 1 ? s.TrimStart(' ') : mode == 2 ? s.TrimEnd(' ') : s.Trim(' ');
        }, true);
        c.CreateFunction("tsql_upper", (object v) => ToText(N(v), TT.Unknown)?.ToUpperInvariant(), true);
        c.CreateFunction("tsql_lower", (object v) => ToText(N(v), TT.Unknown)?.ToLowerInvariant(), true);
        c.CreateFunction("tsql_replicate", (object v, object n) =>
        {
            var s = ToText(N(v), TT.Unknown); var k = AsDouble(N(n));
            if (s == null || k == null || k < 0) return null;
            return string.Concat(Enumerable.Repeat(s, (int)k.Value));
        }, true);
        c.CreateFunction("tsql_space", (object n) => { var k = AsDouble(N(n)); return k == null || k < 0 ? null : new string(' ', (int)k.Value); }, true);
        c.CreateFunction("tsql_reverse", (object v) => { var s = ToText(N(v), TT.Unknown); return s == null ? null : new string(s.Reverse().ToArray()); }, true);
        c.CreateFunction("tsql_stuff", (object v, object st, object ln, object ins) =>
        {
            var s = ToText(N(v), TT.Unknown); var a = AsDouble(N(st)); var l = AsDouble(N(ln));
            if (s == null || a == null || l == null) return null;
            int start = (int)a.Value, len = (int)l.Value;
            if (start < 1 || start > s.Length || len < 0) return null;
            if (start - 1 + len > s.Length) len = s.Length - start + 1;
            return s.Substring(0, start - 1) + (ToText(N(ins), TT.Unknown) ?? "") + s.Substring(start - 1 + len);
        }, true);
        c.CreateFunction("tsql_round", (object v, object n, object f) =>
        {
            v = N(v); var nn = AsDouble(N(n));
            if (v == null || nn == null) return null;
            bool trunc = (AsDouble(N(f)) ?? 0) != 0;
            if (v is long l)
            {
                if (nn >= 0) return l;
                return (object)(long)Round(l, (int)nn.Value, trunc);
            }
            var d = AsDouble(v);
            return (object)Round(d.Value, (int)nn.Value, trunc);
        }, true);
        c.CreateFunction("tsql_floor", (object v) => N(v) switch { null => null, long l => (object)l, var x => Math.Floor(AsDouble(x).Value) }, true);
        c.CreateFunction("tsql_ceiling", (object v) => N(v) switch { null => null, long l => (object)l, var x => Math.Ceiling(AsDouble(x).Value) }, true);
        c.CreateFunction("tsql_power", (object v, object p) =>
        {
            var a = AsDouble(N(v)); var b = AsDouble(N(p));
            if (a == null || b == null) return null;
            double r = Math.Pow(a.Value, b.Value);
            return N(v) is long ? (object)(long)r : r;
        }, true);
        // A negative argument yields NaN here, while SQL Server raises an invalid floating point
        // operation error.
        c.CreateFunction("tsql_sqrt", (object v) => { var a = AsDouble(N(v)); return a == null ? null : (object)Math.Sqrt(a.Value); }, true);
        c.CreateFunction("tsql_sign", (object v) => N(v) switch { null => null, long l => (object)(long)Math.Sign(l), var x => (double)Math.Sign(AsDouble(x).Value) }, true);
        c.CreateFunction("tsql_isnumeric", (object v) =>
        {
            v = N(v);
            if (v == null) return 0L;
            if (v is long || v is double) return 1L;
            // With the invariant culture the only currency symbol accepted is "¤", so a string
            // such as "$5" gives 0 here, while SQL Server's ISNUMERIC gives 1.
            return double.TryParse(v.ToString().Trim(), NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, Inv, out _) && v.ToString().Trim().Length > 0 ? 1L : 0L;
        }, true);
        c.CreateFunction("tsql_isdate", (object v) => N(v) is string s && ParseDate(s, eng.DateFormat) != null ? 1L : 0L, true);
        c.CreateFunction("tsql_str3", (object v, object len, object dec) =>
        {
            var d = AsDouble(N(v));
            if (d == null) return null;
            int l = (int)(AsDouble(N(len)) ?? 10), k = (int)(AsDouble(N(dec)) ?? 0);
            if (k > 16) k = 16;
            string s = Round(d.Value, k, false).ToString("F" + k, Inv);
            if (s.Length > l)
            {
                // Fewer decimals first, then stars, as SQL Server does.
                string s0 = Round(d.Value, 0, false).ToString("F0", Inv);
                if (s0.Length > l) return new string('*', l);
                int room = l - s0.Length - 1;
                s = room > 0 ? Round(d.Value, room, false).ToString("F" + room, Inv) : s0;
            }
            return s.PadLeft(l);
        }, true);
        c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("tsql_getdate", () => Fmt(DateTime.Now), false);
        c.CreateFunction("tsql_getutcdate", () => Fmt(DateTime.UtcNow), false);
        c.CreateFunction("tsql_datepart", (string part, object v) =>
        {
            var d = ToDate(N(v), eng.DateFormat);
            if (d == null) return null;
            return (object)(long)DatePart(part, d.Value);
        }, true);
        c.CreateFunction("tsql_datename", (string part, object v) =>
        {
            var d = ToDate(N(v), eng.DateFormat);
            if (d == null) return null;
            string p = Part(part);
            if (p == "month") return MonthNames[d.Value.Month - 1];
            if (p == "weekday") return d.Value.DayOfWeek.ToString();
            return DatePart(part, d.Value).ToString(Inv);
        }, true);
        c.CreateFunction("tsql_datediff", (string part, object a, object b) =>
        {
            var x = ToDate(N(a), eng.DateFormat); var y = ToDate(N(b), eng.DateFormat);
            if (x == null || y == null) return null;
            return (object)DateDiff(part, x.Value, y.Value);
        }, true);
        c.CreateFunction("tsql_dateadd", (string part, object n, object v) =>
        {
            var d = ToDate(N(v), eng.DateFormat); var k = AsDouble(N(n));
            if (d == null || k == null) return null;
            int i = (int)k.Value;
            // Any datepart not matched here, including an unrecognized name, falls through to
            // adding days, while SQL Server rejects an unknown datepart with an error.
            DateTime r = Part(part) switch
            {
                "year" => d.Value.AddYears(i), "quarter" => d.Value.AddMonths(3 * i), "month" => d.Value.AddMonths(i),
                "week" => d.Value.AddDays(7 * i), "hour" => d.Value.AddHours(i), "minute" => d.Value.AddMinutes(i),
                "second" => d.Value.AddSeconds(i), "millisecond" => d.Value.AddMilliseconds(i), _ => d.Value.AddDays(i)
            };
            return Fmt(r);
        }, true);
        // Only the one-argument form is registered, while SQL Server's EOMONTH also takes an
        // optional number of months to add.
        c.CreateFunction("tsql_eomonth", (object v) =>
        {
            var d = ToDate(N(v), eng.DateFormat);
            return d == null ? null : Fmt(new DateTime(d.Value.Year, d.Value.Month, DateTime.DaysInMonth(d.Value.Year, d.Value.Month)));
        }, true);
        c.CreateFunction("tsql_format", (object v, string fmt, string src) =>
        {
            v = N(v);
            if (v == null || fmt == null) return null;
            TT t = TypeOf(src);
            try
            {
                // Format strings are applied with the invariant culture here, so culture-dependent
                // specifiers such as "C" show "¤", while SQL Server uses the session language,
                // which is usually us_english.
                if (IsDate(t) || (v is string s0 && t != TT.String && ParseDate(s0) != null))
                    return ToDate(v, "ymd").Value.ToString(fmt, En);
                if (v is long l) return l.ToString(fmt, En);
                if (v is double d) return d.ToString(fmt, En);
                return v.ToString();
            }
            catch (FormatException) { return null; }
        }, true);
        c.CreateFunction("tsql_object_id", (object name, object type) => eng.ObjectId(N(name) as string, N(type) as string), false);
        c.CreateFunction("tsql_objectproperty", (object id, object prop) => eng.ObjectProperty(AsDouble(N(id)), N(prop) as string), false);
        c.CreateFunction("tsql_db_id", (object name) => eng.DbId(N(name) as string), false);
        c.CreateFunction("tsql_db_name", (object id) => eng.DbName(AsDouble(N(id))), false);
        c.CreateFunction("tsql_trigger_nestlevel", (object id) => eng.TriggerNestLevel(AsDouble(N(id))), false);
        c.CreateFunction("tsql_ident_current", (object name) => eng.IdentCurrent(N(name) as string), false);
    }

    static object Div(object a, object b, bool mod)
    {
        if (a == null || b == null) return null;
        if (a is long la && b is long lb)
        {
            if (lb == 0) throw new SqlError(8134, "Divide by zero error encountered.");
            return mod ? la % lb : la / lb;
        }
        double x = AsDouble(a) ?? 0, y = AsDouble(b) ?? 0;
        if (y == 0) throw new SqlError(8134, "Divide by zero error encountered.");
        return mod ? x % y : x / y;
    }

    static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Regex> likeCache = new System.Collections.Concurrent.ConcurrentDictionary<string, Regex>();

    /// <summary>A T-SQL LIKE pattern (%, _, [set], [^set]) as a case-insensitive regex.</summary>
    static Regex LikeRegex(string pat) => likeCache.GetOrAdd(pat, p =>
    {
        var sb = new StringBuilder("^");
        for (int i = 0; i < p.Length; i++)
        {
            char ch = p[i];
            if (ch == '%') sb.Append(".*");
            else if (ch == '_') sb.Append('.');
            else if (ch == '[')
            {
                int j = p.IndexOf(']', i + 1);
                if (j < 0) { sb.Append("\\["); continue; }
                string set = p.Substring(i + 1, j - i - 1);
                bool neg = set.StartsWith("^");
                if (neg) set = set.Substring(1);
                sb.Append('[').Append(neg ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                i = j;
            }
            else sb.Append(Regex.Escape(ch.ToString()));
        }
        sb.Append('$');
        return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
    });

    static string Part(string p)
    {
        switch ((p ?? "").ToLowerInvariant())
        {
            case "year": case "yy": case "yyyy": return "year";
            case "quarter": case "qq": case "q": return "quarter";
            case "month": case "mm": case "m": return "month";
            case "dayofyear": case "dy": case "y": return "dayofyear";
            case "day": case "dd": case "d": return "day";
            case "week": case "wk": case "ww": return "week";
            case "weekday": case "dw": case "w": return "weekday";
            case "hour": case "hh": return "hour";
            case "minute": case "mi": case "n": return "minute";
            case "second": case "ss": case "s": return "second";
            case "millisecond": case "ms": return "millisecond";
        }
        return p.ToLowerInvariant();
    }

    /// <summary>
    /// Only the parts Part maps are handled. SQL Server also accepts iso_week, microsecond and
    /// nanosecond, which raise error 155 here.
    /// </summary>
    static int DatePart(string part, DateTime d)
    {
        switch (Part(part))
        {
            case "year": return d.Year;
            case "quarter": return (d.Month - 1) / 3 + 1;
            case "month": return d.Month;
            case "dayofyear": return d.DayOfYear;
            case "day": return d.Day;
            case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
            case "weekday": return (int)d.DayOfWeek + 1;
            case "hour": return d.Hour;
            case "minute": return d.Minute;
            case "second": return d.Second;
            case "millisecond": return d.Millisecond;
        }
        throw new SqlError(155, "'" + part + "' is not a recognized datepart option.");
    }

    static long DateDiff(string part, DateTime a, DateTime b)
    {
        switch (Part(part))
        {
            case "year": return b.Year - a.Year;
            case "quarter": return (b.Year * 4 + (b.Month - 1) / 3) - (a.Year * 4 + (a.Month - 1) / 3);
            case "month": return (b.Year * 12 + b.Month) - (a.Year * 12 + a.Month);
            // The weekday part is not matched here and raises error 155, while SQL Server's
            // DATEDIFF treats weekday like day.
            case "dayofyear": case "day": return (long)(b.Date - a.Date).TotalDays;
            case "week": return (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
            case "hour": return (Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
            case "minute": return (Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
            case "second": return (Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
            case "millisecond": return (long)(b - a).TotalMilliseconds;
        }
        throw new SqlError(155, "'" + part + "' is not a recognized datediff option.");
    }

    static long Trunc(DateTime d, long unit) => d.Ticks / unit * unit;

    /// <summary>CONVERT(target, v, style) where the value's own type is src.</summary>
    static object Convert(string target, object v, object style, TT src, Engine eng)
    {
        if (v == null) return null;
        TT t = TypeOf(target);
        long st = style == null ? 0 : (long)(AsDouble(style) ?? 0);
        string tl = target.ToLowerInvariant();
        switch (t)
        {
            case TT.String:
                {
                    string s = ToText(v, src, st);
                    if (!IsDate(src) && v is string vs && st != 0)
                    {
                        // A string converted with a date style keeps its text.
                        s = vs;
                    }
                    int p = tl.IndexOf('(');
                    int len = 30;
                    if (p >= 0)
                    {
                        string n = tl.Substring(p + 1).TrimEnd(')').Trim();
                        len = n == "max" ? int.MaxValue : int.Parse(n, Inv);
                    }
                    if (s != null && s.Length > len)
                    {
                        if (v is long || v is double)
                        {
                            if (!(v is double) || src != TT.Float) return new string('*', Math.Min(len, 1));
                        }
                        s = s.Substring(0, len);
                    }
                    return s;
                }
            case TT.DateTime: case TT.Date:
                {
                    DateTime? d;
                    if (v is string s && !IsDate(src)) d = ParseStyled(s, st, eng.DateFormat);
                    else d = ToDate(v, "ymd");
                    if (d == null) return null;
                    return Fmt(t == TT.Date ? d.Value.Date : d.Value);
                }
            case TT.Int: case TT.BigInt:
                if (v is string s2 && s2.Contains('.') && double.TryParse(s2, NumberStyles.Float, Inv, out _))
                    throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + s2 + "' to data type int.");
                return ToNum(v, t, tl);
            case TT.Float: return ToNum(v, t, tl);
            case TT.Decimal:
                {
                    var d = ToNum(v, TT.Decimal, tl);
                    if (d == null) return null;
                    int sc = 0;
                    // Only money gets four decimals. SQL Server's smallmoney also has scale 4, but
                    // here it does not start with "money" and gets scale 0.
                    var m = Regex.Match(tl, @"\(\s*\d+\s*,\s*(\d+)\s*\)");
                    if (m.Success) sc = int.Parse(m.Groups[1].Value);
                    else if (tl.StartsWith("money")) sc = 4;
                    return Round(System.Convert.ToDouble(d), sc, false);
                }
            case TT.Bit:
                {
                    if (v is string s3)
                    {
                        if (s3.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                        if (s3.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                    }
                    var d = AsDouble(v);
                    return d == 0 ? 0L : 1L;
                }
            case TT.Binary:
                // Strings are always encoded as UTF-16, whatever the source type, while SQL Server
                // converts varchar text to one byte per character.
                if (v is string s4) return Encoding.Unicode.GetBytes(s4);
                return v;
        }
        return v;
    }

    static DateTime? ParseStyled(string s, long style, string order)
    {
        var d = ParseDate(s, style == 0 ? order : StyleOrder(style));
        if (d == null && Regex.IsMatch(s.Trim(), @"^\d{1,4}[/\-.]\d{1,2}[/\-.]\d{1,4}"))
            throw new SqlError(242, "The conversion of a varchar data type to a datetime data type resulted in an out-of-range value.");
        if (d == null) throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        return d;
    }
}
