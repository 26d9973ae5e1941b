/*
 * Pins down CodeTool's JSON helpers, its registry writes and deletes, the settings-file lookup,
 * the phone rule of YazıDoğrulama and the self-closing message box. All checks look at return
 * values only. The JSON readers answer "" rather than throwing on null, malformed or nested input,
 * while a missing key gives null.
 */
using CaltaNix;
using Xunit;

namespace CaltaNix.Tests
{
    // The JSON, registry, settings file and phone rules of CodeTool and CodeÖzellik that the jobs rest on.
    public class CodeToolTests
    {
        CodeTool tool = new CodeTool();

        [Fact]
        public void JParse_reads_a_field_and_never_throws()
        {
            // A missing key gives null, whereas null, malformed text and an object-valued field
            // all give "".
            Assert.Equal("42", tool.JParse("{\"id\":42,\"ad\":\"x\"}", "id"));
            Assert.Null(tool.JParse("{\"id\":42}", "yok"));
            Assert.Equal("", tool.JParse(null, "id"));
            Assert.Equal("", tool.JParse("bozuk", "id"));
            Assert.Equal("", tool.JParse("{\"a\":{\"b\":1}}", "a"));
        }

        [Fact]
        public void JArrayParse_keeps_the_last_element_and_Json_Object_adds_a_field()
        {
            // When several elements carry the key, the last one wins, so "b" comes back rather
            // than "a". An empty array gives "".
            Assert.Equal("b", tool.JArrayParse("[{\"ad\":\"a\"},{\"ad\":\"b\"}]", "ad"));
            Assert.Equal("", tool.JArrayParse("[]", "ad"));
            // Json_Object on "" starts a new object, and each call adds its field after the
            // existing ones.
            Assert.Equal("{\"x\":\"1\",\"y\":\"2\"}", tool.Json_Object(tool.Json_Object("", "x", "1"), "y", "2"));
        }

        [Fact]
        public void Registry_value_deleted_reads_back_as_null()
        {
            // True as the third argument deletes the value. A deleted value reads back as the
            // four-letter string "null", not as a null reference.
            tool.Registry("silinecek", "1", false, "CaltaNixTest");
            tool.Registry("silinecek", null, true, "CaltaNixTest");
            Assert.Equal("null", tool.Registry("silinecek", null, false, "CaltaNixTest"));
        }

        [Fact]
        public void Settings_file_entry_is_found_with_leading_spaces_and_an_equals_sign_in_its_value()
        {
            // GetTempFileName has already created an empty file, and WriteAllLines overwrites it.
            string dosya = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllLines(dosya, new[] { "[mysqld]", "  port = 3312", "init-connect=SET NAMES=utf8" });
            // Spaces around the key and the "=" are ignored. The value keeps its own "=", so "SET
            // NAMES=utf8" must match whole.
            Assert.True(tool.INI_Bul(dosya, "port", "3312"));
            Assert.True(tool.INI_Bul(dosya, "init-connect", "SET NAMES=utf8"));
            Assert.False(tool.INI_Bul(dosya, "port", "3306"));
        }

        [Fact]
        public void International_phone_passes_with_its_country_code_and_a_short_one_does_not()
        {
            // A valid number comes back unchanged. One that is too short comes back as "".
            Assert.Equal("+905321112233", "+905321112233".YazıDoğrulama("Tel"));
            Assert.Equal("", "+90532".YazıDoğrulama("Tel"));
        }

        [Fact]
        public void The_auto_closing_box_closes_itself()
        {
            System.Diagnostics.Stopwatch saat = System.Diagnostics.Stopwatch.StartNew();
            // Show returns once the box has closed itself. The elapsed-time check fails the test
            // if that takes far longer than the 300 ms given.
            AutoClosingMessageBox.Show("Sipariş Kaydedildi", "Bilgi", 300);
            Assert.True(saat.ElapsedMilliseconds < 10000);
        }
    }
}
