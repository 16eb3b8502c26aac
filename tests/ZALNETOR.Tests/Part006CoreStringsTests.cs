using Borland.Vcl.Classes;
using Borland.Vcl.Types;
using Xunit;
using ZALNETOR.Vcl.ZALNETORTypes;
using Strings = ZALNETOR.Vcl.ZALNETORStrings.Unit;
using Files = ZALNETOR.Vcl.ZALNETORFiles.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>The string and file utilities the ini control, the validators and the libraries call.</summary>
    public class Part006CoreStringsTests
    {
        [Fact]
        public void SlashAddAndRemove()
        {
            // Adding or removing the trailing backslash is idempotent: a path that already has it,
            // or lacks it, comes back as given.
            Assert.Equal("C:\\Temp\\", Strings.ZALNETORAnsiSlashAdd("C:\\Temp"));
            Assert.Equal("C:\\Temp\\", Strings.ZALNETORAnsiSlashAdd("C:\\Temp\\"));
            Assert.Equal("C:\\Temp", Strings.ZALNETORAnsiSlashRemove("C:\\Temp\\"));
            Assert.Equal("C:\\Temp", Strings.ZALNETORAnsiSlashRemove("C:\\Temp"));
        }

        [Fact]
        public void PointRoundTripsThroughAString()
        {
            string s = Strings.ZALNETORAnsiPointToString(Borland.Vcl.Types.Unit.Point(12, -7));
            Assert.Equal("12,-7", s);
            // Spaces around either number are tolerated.
            TPoint p = Strings.ZALNETORAnsiStringToPoint(" 12 , -7 ");
            Assert.Equal(12, p.X);
            Assert.Equal(-7, p.Y);
            // A missing coordinate gives (0,0) rather than an exception.
            TPoint none = Strings.ZALNETORAnsiStringToPoint("12,");
            Assert.Equal(0, none.X);
            Assert.Equal(0, none.Y);
        }

        [Fact]
        public void ReplaceIgnoresCaseAndKeepsTheRest()
        {
            // Matching ignores case, so both "OR" and "or" are replaced, and the replacement is
            // inserted as written.
            Assert.Equal("One and Two and Three", Strings.ZALNETORAnsiReplaceStr("One OR Two or Three", "or", "and"));
            Assert.Equal("", Strings.ZALNETORAnsiReplaceStr("", "a", "b"));
        }

        [Fact]
        public void ByteOrderMarkWrittenIsReadBack()
        {
            var stream = new TMemoryStream();
            Files.ZALNETORWriteBOM(stream, TLMDBOM.bomUTF8);
            stream.Write(new byte[] { (byte)'a', (byte)'b' }, 2);
            // The 3-byte UTF-8 mark plus 2 data bytes gives 5.
            Assert.Equal(5L, (long)stream.Size);
            stream.Position = 0;
            Assert.Equal(TLMDBOM.bomUTF8, Files.ZALNETORReadBOM(stream, false));
            // Reading leaves the stream just after the mark, at 3.
            Assert.Equal(3L, (long)stream.Position);

            var plain = new TMemoryStream();
            plain.Write(new byte[] { (byte)'a', (byte)'b', (byte)'c', (byte)'d' }, 4);
            plain.Position = 0;
            Assert.Equal(TLMDBOM.bomNone, Files.ZALNETORReadBOM(plain, false));
            // With no mark found, the position is put back to 0, so no data byte is consumed.
            Assert.Equal(0L, (long)plain.Position);
        }

        [Fact]
        public void Utf32LittleEndianMarkIsNotTakenForUtf16()
        {
            var stream = new TMemoryStream();
            Files.ZALNETORWriteBOM(stream, TLMDBOM.bomUTF32LE);
            stream.Write(new byte[] { (byte)'a', 0, 0, 0 }, 4);
            stream.Position = 0;
            Assert.Equal(TLMDBOM.bomUTF32LE, Files.ZALNETORReadBOM(stream, false));
            // FF FE 00 00 begins with UTF-16 LE's FF FE; position 4 shows the whole four-byte mark
            // was taken.
            Assert.Equal(4L, (long)stream.Position);
        }
    }
}
