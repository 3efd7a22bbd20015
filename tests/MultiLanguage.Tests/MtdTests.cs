/*
 * Checks Mtd's helpers: DES encryption and decryption with an eight-character key, md5 as hex
 * text, and WriteLog's choice between appending and overwriting.
 */
using System.IO;
using MultiLanguage.Common;
using Xunit;

namespace MultiLanguage.Tests
{
    public class MtdTests
    {
        [Fact]
        public void DesRoundTripAndFailures()
        {
            string secret = Mtd.Encrypt("12345678", "多语言 text");
            Assert.NotEqual("", secret);
            Assert.Equal("多语言 text", Mtd.Decrypt("12345678", secret));
            // A wrong key, or text that is not Base64, yields an empty string rather than an
            // exception.
            Assert.Equal("", Mtd.Decrypt("87654321", secret));
            Assert.Equal("", Mtd.Decrypt("12345678", "not base64!"));
        }

        [Fact]
        public void Md5OfKnownText()
        {
            // The known MD5 of "abc" shows the result is lowercase hex with no separators.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Mtd.md5("abc"));
        }

        [Fact]
        public void WriteLogOverwritesOnlyWhenIIsZero()
        {
            string path = Path.GetTempFileName();
            Mtd.WriteLog(path, "one", 0, false);
            Mtd.WriteLog(path, "two", 1, false);
            // A nonzero i appends, and each call writes one line ending in CRLF.
            Assert.Equal("one\r\ntwo\r\n", File.ReadAllText(path));
            Mtd.WriteLog(path, "three", 0, false);
            Assert.Equal("three\r\n", File.ReadAllText(path));
            File.Delete(path);
        }
    }
}
