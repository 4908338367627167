/*
 * Stand-in for quadaDex.VarExtension (the maker's library is not served by any registry), written
 * from its callers in this repo: lenient conversions that fall back to a default instead of
 * throwing, and GetStr, which cuts the text between two markers.
 */
using System;
using System.Globalization;

namespace quadaDex
{
    public static class VarExtension
    {
        /// <summary>
        /// Text between the first start marker found at or after startIndex and the next end
        /// marker; an empty end marker takes the rest of the text. endIndex is set past the end
        /// marker. When a marker is missing, def comes back and endIndex is left as it was.
        /// </summary>
        public static string GetStr(this string str, string start, string end, int startIndex, ref int endIndex, string def)
        {
            if (str == null || startIndex < 0 || startIndex > str.Length) return def;
            int from = str.IndexOf(start, startIndex, StringComparison.Ordinal);
            if (from < 0) return def;
            from += start.Length;
            if (end == "")
            {
                endIndex = str.Length;
                return str.Substring(from);
            }
            int to = str.IndexOf(end, from, StringComparison.Ordinal);
            if (to < 0) return def;
            endIndex = to + end.Length;
            return str.Substring(from, to - from);
        }

        public static string GetStr(this string str, string start, string end)
        {
            int pos = 0;
            return GetStr(str, start, end, 0, ref pos, "");
        }

        public static int ToInt(this object value)
        {
            return (int)ToDouble(value);
        }

        public static long ToInt64(this object value)
        {
            if (value is string s && long.TryParse(s.Trim(), out long l)) return l;
            return (long)ToDouble(value);
        }

        public static double ToDouble(this object value)
        {
            try
            {
                switch (value)
                {
                    case null:
                    case DBNull _:
                        return 0;
                    case bool b:
                        return b ? 1 : 0;
                    case string s:
                        return double.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out double d) ? d : 0;
                    default:
                        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
                return 0;
            }
        }

        public static decimal ToDecimal(this object value)
        {
            return (decimal)ToDouble(value);
        }

        public static bool ToBool(this object value)
        {
            if (value is string s && bool.TryParse(s, out bool b)) return b;
            return ToDouble(value) != 0;
        }

        public static DateTime ToDateTime(this object value, DateTime def)
        {
            if (value is DateTime dt) return dt;
            return DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsed) ? parsed : def;
        }

        public static DateTime ToDateTime(this object value)
        {
            return ToDateTime(value, DateTime.MinValue);
        }

        /// <summary>Local time of a count of seconds since 1970-01-01 UTC, the inverse of ToTimeStamp.</summary>
        public static DateTime ToDateTime(this long timeStamp)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(timeStamp).ToLocalTime();
        }

        public static long ToTimeStamp(this DateTime value)
        {
            return (long)(value.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        public static bool IsInRange(this int value, int min, int max)
        {
            return value >= min && value <= max;
        }

        /// <summary>IndexOf that ignores case; -1 for a null text.</summary>
        public static int IndexOfEx(this string str, string value)
        {
            return str == null ? -1 : str.IndexOf(value, StringComparison.OrdinalIgnoreCase);
        }
    }
}
