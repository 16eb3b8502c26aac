using System.IO;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Tests
{
    /// <summary>The project's jobs that rest on the stand-in's streaming, bitmaps, brushes, fonts, image lists and regions.</summary>
    public class StandInGraphicsJobTests
    {
        private static string Temp(string Ext)
        {
            return Path.Combine(Path.GetTempPath(), "standin21-" + Path.GetRandomFileName() + Ext);
        }

        /// <summary>Job: TLMDIniCtrl.WriteObject saves a font's published properties only (no handle, no pixels per inch),
        /// and ReadObject gives another font the same face, size, style and colour.</summary>
        [Fact]
        public void IniCtrlSavesAndReadsBackAFontsPublishedProperties()
        {
            string file = Temp(".ini");
            try
            {
                var ini = new TLMDIniCtrl(null);
                ini.IniPrefix = TLMDPathPrefix.ppFixed;
                ini.IniFile = file;
                ini.Target = TLMDIniTarget.itIniFile;
                var font = new TFont();
                font.Name = "DejaVu Sans";
                font.Size = 12;
                font.Style = TFontStyles.fsBold;
                font.Color = TColor.clRed;
                ini.WriteObject("Font", font);
                string text = File.ReadAllText(file);
                Assert.Contains("Size=12", text);
                Assert.DoesNotContain("Handle", text);
                Assert.DoesNotContain("PixelsPerInch", text);

                var read = new TFont();
                read.Size = 20;
                ini.ReadObject("Font", read);
                Assert.Equal("DejaVu Sans", read.Name);
                Assert.Equal(12, read.Size);
                Assert.Equal(TFontStyles.fsBold, read.Style);
                Assert.Equal(TColor.clRed, read.Color);
            }
            finally { File.Delete(file); }
        }
    }
}
