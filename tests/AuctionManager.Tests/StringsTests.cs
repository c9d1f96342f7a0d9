/*
 * Checks the Misc helpers for storing and converting text. Ddb.SetValue cuts text to a column's
 * MaxLength. Strings turns amounts into dollar text and back, reads non-numbers as zero, and caps
 * text with a suffix. Each test asserts exact outputs, so these strings fix the formats the
 * helpers must keep.
 */
using System.Data;
using Misc;
using Xunit;

namespace AuctionManager.Tests
{
    public class StringsTests
    {
        [Fact]
        public void Ddb_SetValue_caps_text_to_the_column_length_and_leaves_unlimited_columns_whole()
        {
            var table = new DataTable();
            // MaxLength 5 cuts "abcdefgh" to "abcde". Note keeps the DataColumn default of -1,
            // which means no limit, so its value stays whole.
            table.Columns.Add("Alias", typeof(string)).MaxLength = 5;
            table.Columns.Add("Note", typeof(string));
            DataRow row = table.NewRow();

            Ddb.SetValue(row, "Alias", "abcdefgh", table);
            Ddb.SetValue(row, "Note", "abcdefgh", table);

            Assert.Equal("abcde", row["Alias"]);
            Assert.Equal("abcdefgh", row["Note"]);
        }

        [Theory]
        [InlineData("0", "$0.00")]
        [InlineData("1234.5", "$1,234.50")]
        [InlineData("-1234567.89", "-$1,234,567.89")]
        public void Dollar_strings_read_back_as_the_amount_written(string amount, string text)
        {
            // Invariant culture lets "1234.5" parse with a period as the decimal separator on any
            // machine.
            decimal value = decimal.Parse(amount, System.Globalization.CultureInfo.InvariantCulture);

            Assert.Equal(text, Strings.Decimal2DollarString(value));
            Assert.Equal(value, Strings.DollarString2Decimal(Strings.Decimal2DollarString(value)));
            Assert.Equal(value, Strings.DollarString2Decimal(Strings.Decimal2DollarString(value, 4, "")));
        }

        [Fact]
        public void Text_that_is_not_a_number_reads_as_zero()
        {
            Assert.Equal(0m, Strings.DollarString2Decimal("n/a"));
            Assert.Equal(0, Strings.ToInt(""));
            Assert.Equal(1234, Strings.ToInt(" 1,234 "));
            Assert.Equal(0.0, Strings.ToDouble("abc"));
        }

        [Fact]
        public void CapLength_keeps_the_suffix_inside_the_length()
        {
            // A length of 8 with the three-character suffix leaves room for five characters of
            // text: "abcde" plus "..." is eight.
            Assert.Equal("abcde...", Strings.CapLength("abcdefghij", 8, "..."));
            Assert.Equal("abcdefgh", Strings.CapLength("abcdefghij", 8));
            Assert.Equal("abc", Strings.CapLength("abc", 8, "..."));
        }
    }
}
