using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Xunit;
using ZALNETOR.Vcl.ZALNETORCabSupport;
using Cab = ZALNETOR.Vcl.ZALNETORCabSupport.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's cabinet (TLMDCabCompress, TLMDCabDeCompress and the unit's routines, over the Cabinet.dll stand-in).</summary>
    public class Part007CabTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own directory, removed
        /// with its contents in Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "zalnetor-cab-" + Guid.NewGuid().ToString("N"));

        public Part007CabTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        string MakeCabinet()
        {
            File.WriteAllText(Path.Combine(dir, "a.txt"), "first file\n");
            File.WriteAllText(Path.Combine(dir, "b.txt"), string.Concat(Enumerable.Repeat("second file, repeated\n", 200)));
            string cab = Path.Combine(dir, "two.cab");
            var compress = new TLMDCabCompress(null);
            compress.FileName = cab;
            compress.AddFile(Path.Combine(dir, "a.txt"), "");
            compress.AddFile(Path.Combine(dir, "b.txt"), "");
            Assert.True(compress.Compress());
            // The source size is both inputs' lengths: 11 bytes for "first file\n" plus 22 for
            // each of the 200 lines, 4411 in all.
            Assert.Equal(11 + 22 * 200, compress.SourceFileSize);
            // The repeated text must shrink to at most a quarter of that, 1102 bytes.
            Assert.InRange(compress.CompressedFileSize, 1, compress.SourceFileSize / 4);
            compress.Free();
            return cab;
        }

        [Fact]
        public void Cabinet_MadeFromTwoFiles_IsListedAndExtractedBack()
        {
            string cab = MakeCabinet();
            Assert.True(Cab.LMDCABIsValidFile(cab));
            Assert.Equal(2, Cab.LMDCABGetFileCount(cab));
            var list = new TStringList();
            Assert.True(Cab.ZALNETORCabGetFileList(cab, list));
            // Entries are listed in the order they were added, under bare file names.
            Assert.Equal("a.txt,b.txt", list.CommaText);

            string dest = Path.Combine(dir, "out");
            Assert.True(Cab.LMDCABExtractAll(cab, dest));
            Assert.Equal(File.ReadAllText(Path.Combine(dir, "a.txt")), File.ReadAllText(Path.Combine(dest, "a.txt")));
            Assert.Equal(File.ReadAllText(Path.Combine(dir, "b.txt")), File.ReadAllText(Path.Combine(dest, "b.txt")));
        }

        [Fact]
        public void ExtractFile_WritesOnlyTheNamedEntry_AndFailsForANameNotInTheCabinet()
        {
            string cab = MakeCabinet();
            string dest = Path.Combine(dir, "one");
            Assert.True(Cab.LMDCABExtractFile(cab, dest, "b.txt"));
            // Only the named entry lands in the destination.
            Assert.Equal(new[] { "b.txt" }, Directory.GetFiles(dest).Select(Path.GetFileName).ToArray());
            // A name absent from the cabinet returns false.
            Assert.False(Cab.LMDCABExtractFile(cab, dest, "c.txt"));
        }

        [Fact]
        public void GetTempFileCallback_WritesTheTemporaryNameIntoFcisBuffer()
        {
            // The callback as FCICreate is handed it; FCI reads the name from its own buffer.
            Type helper = typeof(TLMDCabCompress).Assembly.GetType("ZALNETOR.Vcl.ZALNETORCabSupport.TLMDFCIHelper");
            // CreateDelegate drops the leading Self, so the delegate takes only what FCI passes:
            // the buffer, its size and a third pointer argument.
            MulticastDelegate getTempFile = ZALNETOR.Vcl.ZALNETORInteropServices.DelegateGenerator.CreateDelegate(helper, "ZALNETORGetTempFile");
            IntPtr buffer = Marshal.AllocHGlobal(256);
            try
            {
                // AllocHGlobal leaves the memory uninitialised; a zero first byte keeps the string
                // read back inside the buffer.
                Marshal.WriteByte(buffer, 0);
                Assert.True((Borland.Delphi.System.LongBool)getTempFile.DynamicInvoke(buffer, 256, IntPtr.Zero));
                string name = Marshal.PtrToStringAnsi(buffer);
                // The callback must have copied a full, rooted path into the buffer.
                Assert.True(Path.IsPathRooted(name), "FCI's buffer holds '" + name + "'");
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        [Fact]
        public void NotACabinet_IsRejected_WithFdiErrorNotACabinet()
        {
            string text = Path.Combine(dir, "plain.txt");
            // The text is longer than a cabinet header, so it is rejected for its content, not its
            // length.
            File.WriteAllText(text, "this is no cabinet, only a text file long enough for a header\n");
            Assert.False(Cab.LMDCABIsValidFile(text));
            Assert.Equal(0, Cab.LMDCABGetFileCount(text));

            var decompress = new TLMDCabDeCompress(null);
            ushort reported = 0;
            decompress.OnError += (sender, code) => reported = code;
            decompress.FileName = text;
            decompress.DestinationPath = Path.Combine(dir, "out");
            // Without RaiseExceptions the failure is a false result, with the FDI code kept in
            // LastError and passed to OnError.
            Assert.False(decompress.Extract(false));
            Assert.Equal((ushort)TLMDFDIError.FDINotACabinet, decompress.LastError);
            Assert.Equal((ushort)TLMDFDIError.FDINotACabinet, reported);

            decompress.RaiseExceptions = true;
            // With RaiseExceptions the same failure throws, and the message is the FDI code's
            // text.
            var e = Assert.Throws<ELMDCabError>(() => decompress.Extract(false));
            Assert.Equal(Cab.ZALNETORCabFDIErrorToString((ushort)TLMDFDIError.FDINotACabinet), e.Message);
            decompress.Free();
        }
    }
}
