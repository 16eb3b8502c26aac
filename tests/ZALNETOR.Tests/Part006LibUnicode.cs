using Borland.Delphi.System;
using Xunit;
using ZALNETOR.Vcl.ZALNETORUnicode;
using UnicodeUnit = ZALNETOR.Vcl.ZALNETORUnicode.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 006's ZALNETORUnicode: UTF-8 and UTF-7 conversions and char categories.</summary>
    public class Part006LibUnicodeTests
    {
        /// <summary>
        /// Mixes ASCII (with '+') and UTF-8 sequences of two bytes (ü, ß), three bytes (€) and four
        /// bytes (a character outside the BMP, a surrogate pair in UTF-16).
        /// </summary>
        private const string Text = "Gr\u00fc\u00dfe \u20ac \U0001F600 + ok";

        [Fact]
        public void Utf8_ConvertsThereAndBack()
        {
            AnsiString utf8 = default(AnsiString);
            Assert.Equal(ConversionResult.conversionOK, UnicodeUnit.ZALNETORConvertUTF16toUTF8(Text, ref utf8, ConversionFlags.strictConversion, false));
            // The output must match the framework's UTF-8 encoder byte for byte.
            Assert.Equal(System.Text.Encoding.UTF8.GetBytes(Text), utf8.Data);
            string back = null;
            Assert.Equal(ConversionResult.conversionOK, UnicodeUnit.ZALNETORConvertUTF8toUTF16(utf8, ref back, ConversionFlags.strictConversion, false));
            Assert.Equal(Text, back);
        }

        [Fact]
        public void Utf8_WithByteOrderMarkAndIllegalInput()
        {
            AnsiString utf8 = default(AnsiString);
            // The last argument true puts the byte order mark EF BB BF before the text.
            UnicodeUnit.ZALNETORConvertUTF16toUTF8("a\u00e9", ref utf8, ConversionFlags.strictConversion, true);
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF, 0x61, 0xC3, 0xA9 }, utf8.Data);
            // ZALNETORConvertUTF8String accepts the marked input and returns the text without the
            // mark.
            Assert.Equal("a\u00e9", UnicodeUnit.ZALNETORConvertUTF8String(utf8));
            AnsiString bad = default(AnsiString);
            // C3 opens a two-byte sequence, but 28 is not a continuation byte (10xxxxxx), so
            // strict conversion reports sourceIllegal.
            bad.Data = new byte[] { 0x61, 0xC3, 0x28 };
            string back = null;
            Assert.Equal(ConversionResult.sourceIllegal, UnicodeUnit.ZALNETORConvertUTF8toUTF16(bad, ref back, ConversionFlags.strictConversion, false));
            // E2 is a 1110xxxx lead byte, so two continuation bytes follow it.
            Assert.Equal(2, UnicodeUnit.ZALNETORGetTrailingBytesUTF8(0xE2));
        }

        [Fact]
        public void Utf7_ConvertsThereAndBack()
        {
            AnsiString utf7 = UnicodeUnit.ZALNETORConvertUTF16ToUTF7("Hi Mom -\u263A-!", false);
            // '+' opens a base64 run for the one UTF-16 unit; the first '-' after Jjo closes the
            // run, and the second is a literal hyphen.
            Assert.Equal("Hi Mom -+Jjo--!", System.Text.Encoding.ASCII.GetString(utf7.Data));
            Assert.Equal("Hi Mom -\u263A-!", UnicodeUnit.ZALNETORConvertUTF7ToUTF16(utf7));
        }

        [Fact]
        public void CharCategories()
        {
            Assert.Equal(TLMDUnicodeCategory.ukLu, UnicodeUnit.ZALNETORWideGetCharCategory('A'));
            Assert.Equal(TLMDUnicodeCategory.ukNd, UnicodeUnit.ZALNETORWideGetCharCategory('7'));
        }
    }
}
