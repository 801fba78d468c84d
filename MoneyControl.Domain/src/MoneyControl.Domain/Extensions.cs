/*
 * Small helpers for lists of domain objects, quoted text, decimal parsing and month-level dates.
 */
using System;
using System.Collections.Generic;
using Framework.Domain;

namespace MoneyControl.Domain
{
    [Serializable]
    public static class Extensions
    {
        public static T With<T>(this List<T> list, long oid)
            where T : DomainBase
        {
            // Returns the first item with that Oid, or null when none match.
            return list.Find(t=> t.Oid == oid);
        }

        public static string TrimDoubleQuotes(this string data)
        {
            // Removes every double quote, not only those at the ends.
            return data.Replace("\"", "");
        }

        public static decimal SafeParseToDecimal(this string data)
        {
            decimal value;
            // Null or unparsable input gives 0; parsed values are rounded to two places.
            return decimal.TryParse(data, out value) ? Math.Round(value, 2) : 0;
        }

        public static DateTime ToMonth(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static string ToMonthFormat(this DateTime date)
        {
            return date.ToString("MMM yyyy");
        }

        public static string ToYearFormat(this DateTime date)
        {
            return date.ToString("yyyy");
        }
    }
}
