/*
 * Checks Misc.Expression helpers that build DataTable.Select filter text. DateTime output is used
 * for a week range under a culture set on the thread and restored afterwards. EscapeChars lets a
 * quote inside a value be matched with both = and LIKE.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Misc;
using Xunit;

namespace AuctionManager.Tests
{
    public class ExpressionTests
    {
        [Fact]
        public void DateTime_filter_selects_the_sales_of_a_week_whatever_the_culture()
        {
            var sales = new DataTable();
            sales.Columns.Add("ID", typeof(int));
            sales.Columns.Add("Date", typeof(DateTime));
            // The four rows fall a minute before, at the start of, inside, and just at the end of
            // the week, so only IDs 2 and 3 lie in the range.
            sales.Rows.Add(1, new DateTime(2026, 3, 1, 23, 59, 0));
            sales.Rows.Add(2, new DateTime(2026, 3, 2, 0, 0, 0));
            sales.Rows.Add(3, new DateTime(2026, 3, 8, 18, 30, 0));
            sales.Rows.Add(4, new DateTime(2026, 3, 9, 0, 0, 0));
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;

            try
            {
                // A day-first culture is set on the thread; the filter must still pick the same
                // rows.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-NZ");
                DateTime from = new DateTime(2026, 3, 2);
                // A half-open range, >= start and < start plus seven days, so row 4, at midnight
                // on the eighth day, is left out.
                DataRow[] rows = sales.Select("(Date >= " + Expression.DateTime(from) + ") AND (Date < " + Expression.DateTime(from.AddDays(7)) + ")");

                Assert.Equal(new[] { 2, 3 }, Array.ConvertAll(rows, r => (int)r["ID"]));
            }
            finally
            {
                // Puts back the culture the thread had before, so later code on this thread is
                // unaffected.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void EscapeChars_lets_a_name_with_a_quote_be_found()
        {
            var cards = new DataTable();
            cards.Columns.Add("Alias", typeof(string));
            cards.Rows.Add("o'brien");
            cards.Rows.Add("obrien");

            // An unescaped quote would end the string literal; escaped, the name matches only the
            // row with the quote.
            Assert.Single(cards.Select("Alias = '" + Expression.EscapeChars("o'brien") + "'"));
            // The * wildcards surround the escaped fragment, which still matches only the quoted
            // row, not the one without a quote.
            Assert.Single(cards.Select("Alias LIKE '*" + Expression.EscapeChars("'bri") + "*'"));
        }
    }
}
