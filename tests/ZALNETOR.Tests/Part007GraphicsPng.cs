using System.IO;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.LMDPNGImage;
using ZALNETOR.Vcl.LMDPNGImageList;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's PNG units: a PNG picture read from a stream, and a PNG image list holding pictures.</summary>
    public class Part007GraphicsPngTests
    {
        /// <summary>A 4x3 PNG, white but for a red pixel at (1, 2).</summary>
        internal static byte[] SmallPng()
        {
            // System.Drawing builds the PNG, so the bytes come from a real encoder and not from
            // the code under test.
            using (var b = new System.Drawing.Bitmap(4, 3))
            using (var ms = new MemoryStream())
            {
                using (var g = System.Drawing.Graphics.FromImage(b)) g.Clear(System.Drawing.Color.White);
                // (1, 2) is column 1, row 2. The tests read it back as get_Pixels(1, 2).
                b.SetPixel(1, 2, System.Drawing.Color.Red);
                b.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                // ToArray copies the bytes out before both streams are disposed.
                return ms.ToArray();
            }
        }

        internal static TMemoryStream StreamOf(byte[] data)
        {
            var s = new TMemoryStream();
            s.WriteBuffer(data, data.Length);
            // WriteBuffer leaves Position at the end of the data. It is set back to 0 so a reader
            // sees the whole file.
            s.Position = 0;
            return s;
        }

        [Fact]
        public void Png_LoadedFromAStream_KeepsItsSizeAndPixels_AndDrawsOnACanvas()
        {
            var png = new TLMDPNGObject();
            png.LoadFromStream(StreamOf(SmallPng()));
            Assert.Equal(4, png.Width);
            Assert.Equal(3, png.Height);
            Assert.Equal(TColor.clRed, png.Canvas.get_Pixels(1, 2));

            var target = new TBitmap(10, 10);
            // Drawn at offset (5, 5), picture pixel (1, 2) lands at (6, 7) and picture pixel (0,
            // 0), which is white, lands at (5, 5).
            target.Canvas.Draw(5, 5, png);
            Assert.Equal(TColor.clRed, target.Canvas.get_Pixels(6, 7));
            Assert.Equal(TColor.clWhite, target.Canvas.get_Pixels(5, 5));
        }

        [Fact]
        public void Png_FromBytesThatAreNoPicture_Fails()
        {
            var png = new TLMDPNGObject();
            // Four bytes that are no PNG. Any exception type passes, so the test does not pin
            // which one is raised.
            Assert.ThrowsAny<System.Exception>(() => png.LoadFromStream(StreamOf(new byte[] { 1, 2, 3, 4 })));
        }

        [Fact]
        public void PngImageList_HoldsPicturesOfItsSize_AndHandsThemOut()
        {
            var list = new TLMDPNGImageList(4, 3);
            var png = new TLMDPNGObject();
            png.LoadFromStream(StreamOf(SmallPng()));
            int changes = 0;
            list.OnChange = s => changes++;
            // The first picture gets index 0, and one add counts as exactly one change.
            Assert.Equal(0, list.AddMasked(png, TColor.clWhite));
            Assert.Equal(1, list.Count);
            Assert.Equal(1, changes);

            var back = new TBitmap();
            Assert.True(list.GetBitmap(0, back));
            Assert.Equal(TColor.clRed, back.Canvas.get_Pixels(1, 2));
            // Index 1 is past the only picture, so GetBitmap answers false instead of throwing.
            Assert.False(list.GetBitmap(1, back));
        }
    }
}
