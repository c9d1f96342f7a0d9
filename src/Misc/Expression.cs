using System;
using System.Globalization;

namespace Misc
{
    public class Expression
    {
        // a date literal for a DataTable.Select/Compute filter: "#MM/dd/yyyy HH:mm:ss#"
        public static string DateTime(System.DateTime value)
        {
            // Invariant culture keeps the '/' literal; under other cultures it would become the
            // local date separator.
            return "#" + value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
        }

        public static string DateTime(int month, int day, int year, int hour, int minute, int second)
        {
            return DateTime(new System.DateTime(year, month, day, hour, minute, second));
        }

        // a date as SQL servers read it: "yyyy-MM-dd HH:mm:ss"
        public static string SqlDateTime(System.DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        // text to go between single quotes in a filter
        public static string EscapeChars(string value)
        {
            // Doubling is the only escaping here: O'Brien becomes O''Brien.
            return value.Replace("'", "''");
        }
    }
}
