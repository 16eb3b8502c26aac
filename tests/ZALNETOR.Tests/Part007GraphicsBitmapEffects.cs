using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Xunit;
using Bmp = ZALNETOR.Vcl.ZALNETORBmp.Unit;
using ZALNETOR.Vcl.ZALNETORBmp;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's ZALNETORBmp: effects worked on a bitmap's scan lines.</summary>
    public class Part007GraphicsBitmapEffectsTests
    {
        /// <summary>A 24-bit 4x3 bitmap: white, with a pure green pixel at (1, 0) and a red row at the bottom.</summary>
        static TBitmap Sample()
        {
            var b = new TBitmap(4, 3);
            b.PixelFormat = TPixelFormat.pf24bit;
            b.Canvas.set_Pixels(1, 0, TColor.clLime);
            b.Canvas.Brush.Color = TColor.clRed;
            b.Canvas.FillRect(new TRect(0, 2, 4, 3));
            return b;
        }

        [Fact]
        public void GrayScale_WeighsRedGreenAndBlueByTheirShares()
        {
            var b = Sample();
            var target = new TBitmap(4, 3);
            // The new target starts in the screen's format and comes back as pf24bit.
            Bmp.ZALNETORBmpGrayScale(b, new TRect(0, 0, 4, 3), target, new TPoint(0, 0));
            Assert.Equal(TPixelFormat.pf24bit, target.PixelFormat);
            // Green 255 takes its 59 % share: 150; red 255 its 30 %: 76.5, rounded to even 76; white sums its
            // three rounded shares to 254.
            Assert.Equal((TColor)(150 | 150 << 8 | 150 << 16), target.Canvas.get_Pixels(1, 0));
            Assert.Equal((TColor)(76 | 76 << 8 | 76 << 16), target.Canvas.get_Pixels(0, 2));
            Assert.Equal((TColor)0xFEFEFE, target.Canvas.get_Pixels(3, 0));
        }

        [Fact]
        public void FlipVertical_AndInvert_WorkOnTheWholeBitmap()
        {
            var b = Sample();
            var flipped = new TBitmap(4, 3);
            Bmp.ZALNETORBmpFlipVertical(b, flipped);
            // Flipping moves the red bottom row to the top and the lime pixel from row 0 to row 2.
            Assert.Equal(TColor.clRed, flipped.Canvas.get_Pixels(2, 0));
            Assert.Equal(TColor.clLime, flipped.Canvas.get_Pixels(1, 2));

            var inverted = new TBitmap(4, 3);
            Bmp.ZALNETORBmpInvert(b, new TRect(0, 0, 4, 3), inverted, new TPoint(0, 0));
            // Inverting red gives aqua, and inverting white gives black.
            Assert.Equal(TColor.clAqua, inverted.Canvas.get_Pixels(0, 2));
            Assert.Equal(TColor.clBlack, inverted.Canvas.get_Pixels(3, 0));
        }

        [Fact]
        public void Rotate_ABitmapInTheScreensFormat_TurnsIt_AndReportsWhereAPointLands()
        {
            var b = new TBitmap(40, 20);
            Assert.Equal(TPixelFormat.pfDevice, b.PixelFormat);
            b.Canvas.Brush.Color = TColor.clWhite;
            b.Canvas.FillRect(new TRect(0, 0, 40, 20));
            b.Canvas.set_Pixels(30, 5, TColor.clRed);
            var rotated = new TBitmap();
            TPoint landed = default(TPoint);
            // The box is 40·cos 30° + 20·sin 30° ≈ 44.6 wide and 40·sin 30° + 20·cos 30° ≈ 37.3
            // high; landed receives where the source point (30, 5) ends up.
            Bmp.ZALNETORBmpRotate(b, ref rotated, System.Math.PI / 6, new TPoint(30, 5), ref landed);
            // 30 degrees: the bounding box of 40x20 is 45x37; the red pixel is found within a pixel of the reported point.
            Assert.Equal(45, rotated.Width);
            Assert.Equal(37, rotated.Height);
            // Rounding can put the rotated pixel one step from the reported point, so the 3x3
            // neighbourhood is searched.
            bool near = false;
            for (int y = landed.Y - 1; y <= landed.Y + 1; y++)
                for (int x = landed.X - 1; x <= landed.X + 1; x++)
                    near |= rotated.Canvas.get_Pixels(x, y) == TColor.clRed;
            Assert.True(near);
        }

        [Fact]
        public void Effects_OnABitmapOfAnotherPixelFormat_CopyItUnchanged_AndBlendingRefusesIt()
        {
            var b = new TBitmap(2, 2);
            b.PixelFormat = TPixelFormat.pf8bit;
            b.Canvas.set_Pixels(0, 0, TColor.clRed);
            var target = new TBitmap();
            // Invert copies an 8-bit bitmap into the target as it is.
            Bmp.ZALNETORBmpInvert(b, new TRect(0, 0, 2, 2), target, new TPoint(0, 0));
            Assert.Equal(TColor.clRed, target.Canvas.get_Pixels(0, 0));
            // Blending has no such fallback: an 8-bit source throws ELMDWrongPixelFormat.
            Assert.Throws<ELMDWrongPixelFormat>(() => Bmp.ZALNETORBmpAlphaBlend(b, b, new TRect(0, 0, 2, 2), new TPoint(0, 0), b, 0.5f, new TPoint(0, 0)));
        }
    }
}
