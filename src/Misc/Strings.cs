/*
 * Converts between numbers and text, always with the invariant culture. It formats dollar amounts
 * and reads them back, and it parses whole and decimal numbers leniently, returning 0 on failure.
 * It also shortens strings, writes colours as hex and replaces text without regard to case.
 * RemoveChars strips currency signs, commas and white space before each parse.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Misc
{
    public class Strings
    {
        // "$1,234.50" and "-$1,234.50"; DollarString2Decimal reads it back
        public static string Decimal2DollarString(decimal value)
        {
            return Decimal2DollarString(value, 2, "$");
        }

        public static string Decimal2DollarString(decimal value, int decimals)
        {
            return Decimal2DollarString(value, decimals, "$");
        }

        public static string Decimal2DollarString(decimal value, int decimals, string symbol)
        {
            // For 1234.5 with two decimals, the format "#,##0.00" gives "1,234.50"; with zero
            // decimals, "#,##0" rounds the value to a whole number.
            string s = Math.Abs(value).ToString(decimals > 0 ? "#,##0." + new string('0', decimals) : "#,##0", CultureInfo.InvariantCulture);

            // The sign goes before the symbol, so -3 gives "-$3.00".
            if (value < 0)
                return "-" + symbol + s;
            return symbol + s;
        }

        public static decimal DollarString2Decimal(string value)
        {
            decimal result;
            // A null input counts as empty, and "$1,234.50" becomes "1234.50".
            string s = RemoveChars(value ?? "", "$, \t" + Environment.NewLine);
            bool negative = false;

            // Parentheses mean a negative amount, and a minus inside them cancels it: "(5)" gives
            // -5, but "(-5)" gives 5.
            if (s.StartsWith("(") && s.EndsWith(")"))
            {
                negative = true;
                s = s.Substring(1, s.Length - 2);
            }
            if (s.StartsWith("-"))
            {
                negative = !negative;
                s = s.Substring(1);
            }
            // Only a decimal point is allowed here, so empty or unreadable text gives 0, the same
            // result as a real zero.
            if (!Decimal.TryParse(s, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result))
                return 0;
            return negative ? -result : result;
        }

        public static int ToInt(string value)
        {
            int result;

            // With separators removed, "1,000" gives 1000; a value outside the int range gives 0.
            if (!Int32.TryParse(RemoveChars(value ?? "", ", \t" + Environment.NewLine), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out result))
                return 0;
            return result;
        }

        public static double ToDouble(string value)
        {
            double result;

            // Float allows a sign, a decimal point and an exponent, but not thousands separators,
            // which is why those are removed first.
            if (!Double.TryParse(RemoveChars(value ?? "", ", \t" + Environment.NewLine), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                return 0;
            return result;
        }

        // cut a string to at most length characters; a negative length (no limit) leaves it whole
        public static string CapLength(string value, int length)
        {
            if (length < 0 || value.Length <= length)
                return value;
            return value.Substring(0, length);
        }

        // as above, with the suffix ending the cut string inside the length
        public static string CapLength(string value, int length, string suffix)
        {
            if (length < 0 || value.Length <= length)
                return value;
            // When the suffix is too long to fit, the text is cut plainly; ("Hello world", 8,
            // "...") gives "Hello...".
            if (suffix.Length >= length)
                return value.Substring(0, length);
            return value.Substring(0, length - suffix.Length) + suffix;
        }

        // "RRGGBB", as used after a '#' in HTML and in the profile file
        public static string ColorToHexString(Color colour)
        {
            // Alpha is dropped, and X2 writes each channel as two upper-case hex digits.
            return colour.R.ToString("X2") + colour.G.ToString("X2") + colour.B.ToString("X2");
        }

        public static string RemoveChars(string value, string chars)
        {
            string result = "";

            foreach (char c in value)
                if (chars.IndexOf(c) < 0)
                    result += c;
            return result;
        }

        // replace every match of find, whatever its case
        public static string Replace(string value, string find, string replacement)
        {
            // An empty find would match between every pair of characters, so the value is returned
            // unchanged.
            if (find.Length == 0)
                return value;
            // Escaping makes find match literally, and doubling each $ stops the replacement being
            // read as a group reference, so "$5" is inserted as "$5".
            return Regex.Replace(value, Regex.Escape(find), replacement.Replace("$", "$$"), RegexOptions.IgnoreCase);
        }
    }
}
