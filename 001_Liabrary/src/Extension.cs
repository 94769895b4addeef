using System;
using System.Collections.Generic;
using System.Globalization;

namespace Liabrary
{
    /// <summary>Conversions the screens use on any value: null and DBNull give the empty value of the type.</summary>
    public static class Extension
    {
        /// <summary>
        /// ToDateTime tries these in this order under the invariant culture, day before month; a
        /// "dd/MM/yy" year takes the invariant calendar's two-digit window.
        /// </summary>
        static readonly string[] DateFormats = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "dd/MM/yyyy hh:mm:ss tt",
            "dd-MM-yyyy", "d-M-yyyy", "dd-MMM-yyyy", "dd MMM yyyy", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyyMMdd", "dd/MM/yy", "dd.MM.yyyy" };

        public static string Tostring(this object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return Convert.ToString(value);
        }

        public static double ToDouble(this object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            // Numbers and bools convert directly, with true giving 1; strings, chars and dates
            // fall through to text parsing.
            if (value is IConvertible && !(value is string) && !(value is char) && !(value is DateTime)) return Convert.ToDouble(value);
            double nValue;
            // Commas are dropped before parsing, so "8,000.50" gives 8000.5. NumberStyles.Any also
            // reads "(5)" as -5, and any text it rejects gives 0.
            string cValue = value.ToString().Trim().Replace(",", "");
            if (double.TryParse(cValue, NumberStyles.Any, CultureInfo.InvariantCulture, out nValue)) return nValue;
            return 0;
        }

        public static decimal ToDecimal(this object value)
        {
            return (decimal)ToDouble(value);
        }

        public static int ToInt32(this object value)
        {
            if (value is int) return (int)value;
            if (value is bool) return (bool)value ? 1 : 0;
            // Fractions are cut toward zero: "7.9" gives 7 and "-7.9" gives -7.
            return (int)Math.Truncate(ToDouble(value));
        }

        public static bool ToBool(this object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool) return (bool)value;
            string cValue = value.ToString().Trim().ToUpper();
            // Besides TRUE, Y and YES, any text that reads as a non-zero number is true ("1",
            // "-2"); "N", "NO" and "" give false.
            return cValue == "TRUE" || cValue == "Y" || cValue == "YES" || ToDouble(cValue) != 0;
        }

        /// <summary>A date from a DateTime or from text in dd/MM/yyyy (the screens' masks); DateTime.MinValue when it is not a date.</summary>
        public static DateTime ToDateTime(this object value)
        {
            if (value == null || value == DBNull.Value) return DateTime.MinValue;
            if (value is DateTime) return (DateTime)value;
            DateTime dValue;
            string cValue = value.ToString().Trim();
            // The fixed formats come first, so "05/03/2024" is 5 March; only text that none of
            // them fits is tried in the current culture.
            if (DateTime.TryParseExact(cValue, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out dValue)) return dValue;
            if (DateTime.TryParse(cValue, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out dValue)) return dValue;
            return DateTime.MinValue;
        }

        /// <summary>A blank date (DateTime.MinValue, as ToDateTime gives for a blank box) is not a date.</summary>
        public static bool IsDate(this object value)
        {
            // So a value of exactly DateTime.MinValue also counts as not a date.
            return ToDateTime(value) != DateTime.MinValue;
        }

        public static bool IsDateTime(this object value)
        {
            return IsDate(value);
        }

        public static bool IsNumeric(this object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is char) return char.IsDigit((char)value);
            double nValue;
            return double.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out nValue);
        }

        public static string Left(this string value, int nLength)
        {
            if (value == null) return "";
            // A negative length gives "": the length check fails and Substring takes zero
            // characters.
            return value.Length <= nLength ? value : value.Substring(0, Math.Max(nLength, 0));
        }

        public static string Right(this string value, int nLength)
        {
            if (value == null) return "";
            // A negative length likewise starts the substring at the end, giving "".
            return value.Length <= nLength ? value : value.Substring(value.Length - Math.Max(nLength, 0));
        }

        /// <summary>The text between the first cStart and the next cEnd ("" when they are not there).</summary>
        public static string Between(this string value, string cStart, string cEnd)
        {
            if (value == null) return "";
            int nStart = value.IndexOf(cStart);
            if (nStart < 0) return "";
            nStart += cStart.Length;
            // The end is searched from just after cStart, so Between("a[b]c", "[", "]") gives "b".
            int nEnd = value.IndexOf(cEnd, nStart);
            if (nEnd < 0) return "";
            return value.Substring(nStart, nEnd - nStart);
        }

        /// <summary>The value as a T-SQL literal (see BaseClass.v2c).</summary>
        public static string v2c(this object value, string cType = "C")
        {
            return BaseClass.v2c(value, cType);
        }

        /// <summary>True when the list holds the value (see BaseClass.FindInList).</summary>
        public static bool FindInList(this List<string> lList, string cValue)
        {
            return BaseClass.FindInList(lList, cValue);
        }

        // Rounds to nDigits places, halves away from zero.
        public static double Round(this double value, int nDigits = 0)
        {
            // Math.Round alone rounds halves to even (2.5 to 2); AwayFromZero gives 2.5 → 3 and
            // -2.5 → -3.
            return Math.Round(value, nDigits, MidpointRounding.AwayFromZero);
        }

        /// <summary>dt.FillTable(sql): BaseClass.FillTable on this table.</summary>
        public static void FillTable(this System.Data.DataTable dt, string sql)
        {
            BaseClass.FillTable(dt, sql);
        }
    }
}
