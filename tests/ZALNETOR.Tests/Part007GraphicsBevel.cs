using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGraph;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's TLMDBevel: a frame painted through ZALNETORGraphUtils onto a bitmap's canvas.</summary>
    public class Part007GraphicsBevelTests
    {
        [Fact]
        public void CustomBevel_PaintsOuterBevelBorderAndInnerBevel_AndReturnsTheRectInside()
        {
            var b = new TBitmap(12, 12);
            b.Canvas.Brush.Color = TColor.clWhite;
            b.Canvas.FillRect(new TRect(0, 0, 12, 12));
            var bevel = new TLMDBevel();
            bevel.LightColor = TColor.clYellow;
            bevel.ShadowColor = TColor.clGreen;
            bevel.BorderColor = TColor.clBlue;
            bevel.StyleOuter = TLMDBevelStyle.bvRaised;
            bevel.StyleInner = TLMDBevelStyle.bvLowered;
            bevel.BorderWidth = (TLMDBorderWidth)2;

            TRect inside = bevel.PaintBevel(b.Canvas, new TRect(0, 0, 12, 12), false);

            Assert.Equal(4, bevel.BevelExtend);
            Assert.Equal(new TRect(4, 4, 8, 8), inside);
            // Raised outside: light on the top-left, shadow on the bottom-right; then two pixels of border;
            // lowered inside: shadow on the top-left, light on the bottom-right.
            Assert.Equal(TColor.clYellow, b.Canvas.get_Pixels(0, 0));
            Assert.Equal(TColor.clGreen, b.Canvas.get_Pixels(11, 11));
            Assert.Equal(TColor.clBlue, b.Canvas.get_Pixels(1, 5));
            Assert.Equal(TColor.clBlue, b.Canvas.get_Pixels(2, 5));
            Assert.Equal(TColor.clGreen, b.Canvas.get_Pixels(3, 5));
            Assert.Equal(TColor.clYellow, b.Canvas.get_Pixels(8, 5));
            Assert.Equal(TColor.clWhite, b.Canvas.get_Pixels(5, 5));
        }

        /// <summary>A tiled background whose bitmap is still empty, drawn below and right of the origin, returns.</summary>
        [Fact]
        public void TiledBackgroundWithAnEmptyBitmapDoesNotHang()
        {
            var b = new TBitmap(40, 40);
            var empty = new TBitmap();
            var paint = System.Threading.Tasks.Task.Run(() =>
                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORExtDrawBkgnd2(b.Canvas.Handle, new TRect(0, 0, 40, 40),
                    new TRect(0, 0, 100, 100), new TPoint(10, 10), TColor.clWhite, empty, TLMDBackgroundType.bgtTileBitmap));
            Assert.True(paint.Wait(10000));
        }

        /// <summary>Darkening by 50 percent halves each channel, light ones too.</summary>
        [Fact]
        public void ColorDarkerTakesThePercentOffEachChannel()
        {
            TColor dark = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORColorDarker((TColor)(int)Borland.Vcl.Windows.Unit.RGB(200, 100, 40), 50);
            Assert.Equal((int)Borland.Vcl.Windows.Unit.RGB(100, 50, 20), (int)dark);
        }
    }
}
