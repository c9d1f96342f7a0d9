/*
 * Checks that ConfigFile keeps section, key and value data through a file. Values added with
 * add_data are saved by write_file, and a second instance loads them with read_file and returns
 * them as text through get_data. One test sets encode on both the writer and the reader and
 * confirms the raw file hides the section names. The other starts from a hand-written plain file,
 * replaces one key and checks that the untouched section survives.
 */
using System.IO;
using Xunit;

namespace AuctionManager.Tests
{
    public class ConfigFileTests
    {
        [Fact]
        public void An_encoded_file_reads_back_its_sections_and_values_including_line_breaks()
        {
            // GetTempFileName creates an empty file, so the finally block always has a real file
            // to delete.
            string file = Path.GetTempFileName();
            try
            {
                var written = new ConfigFile { encode = true };
                // The value holds a CRLF and an equals sign, the characters a line-per-key format
                // would split on, and it must come back unchanged.
                written.add_data("Settings_Email", "End", "Regards,\r\nSam = seller");
                // Non-string values go in as an int and a bool and come back as their text, "25"
                // and "True".
                written.add_data("Settings_Email", "Port", 25);
                written.add_data("Settings_Profile", "SafeShutdown", true);
                Assert.True(written.write_file(file));
                // With encode set, the section name must not appear as plain text in the written
                // file.
                Assert.DoesNotContain("Settings_Email", File.ReadAllText(file));

                // A separate instance is used so the values can only come from the file, not from
                // what the writer still holds.
                var read = new ConfigFile { encode = true };
                Assert.True(read.read_file(file));
                string value = null;
                Assert.True(read.get_data("Settings_Email", "End", ref value));
                Assert.Equal("Regards,\r\nSam = seller", value);
                Assert.True(read.get_data("Settings_Email", "Port", ref value));
                Assert.Equal("25", value);
                Assert.True(read.get_data("Settings_Profile", "SafeShutdown", ref value));
                Assert.Equal("True", value);

                // Both lookups miss: Host was never added to Settings_Email, and Settings_Sounds
                // is a section that was never added; value is not checked after a miss.
                Assert.False(read.get_data("Settings_Email", "Host", ref value));
                Assert.False(read.get_data("Settings_Sounds", "End", ref value));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void A_plain_file_keeps_what_is_added_to_it_and_a_missing_file_reads_as_false()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Two sections separated by a blank line, with CRLF line endings and a backslash
                // in a path value.
                File.WriteAllText(file, "[LastProfile]\r\nFilename=c:\\old.ampf\r\n\r\n[Other]\r\nA=1\r\n");
                var cfg = new ConfigFile();
                Assert.True(cfg.read_file(file));
                // The key already exists from the file; get_data later returns the new value for
                // it.
                cfg.add_data("LastProfile", "Filename", "c:\\new.ampf");
                Assert.True(cfg.write_file(file));

                var read = new ConfigFile();
                read.read_file(file);
                string value = null;
                Assert.True(read.get_data("LastProfile", "Filename", ref value));
                Assert.Equal("c:\\new.ampf", value);
                // The Other section was only read, never added to, yet it is still in the file
                // after write_file.
                Assert.True(read.get_data("Other", "A", ref value));
                Assert.Equal("1", value);
            }
            finally
            {
                File.Delete(file);
            }

            // The file is deleted by now, so read_file on the missing path must return false
            // rather than throw.
            Assert.False(new ConfigFile().read_file(file));
        }
    }
}
