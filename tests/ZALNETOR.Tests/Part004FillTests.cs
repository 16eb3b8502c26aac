using System;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Xunit;
using ZALNETOR.Vcl.LMDLImage;
using ZALNETOR.Vcl.LMDNImage;
using ZALNETOR.Vcl.ZALNETORCustomFormFill;
using ZALNETOR.Vcl.ZALNETORFill;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORPanelFill;
using ZALNETOR.Vcl.ZALNETORProgress;
using ZALNETOR.Vcl.ZALNETORProgressFill;
using ZALNETOR.Vcl.ZALNETORShadowFill;
using ZALNETOR.Vcl.ZALNETORTrackBar;
using M = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's progress meters, fills, images and track bar, painted through WM_PAINT on a bitmap's device context.</summary>
    public class Part004FillTests
    {
        /// <summary>Sends WM_PAINT with a white bitmap's device context, as the window would, and hands back what the control drew.</summary>
        static TBitmap PaintOf(TControl control)
        {
            // The bitmap is filled white first, so any pixel the control leaves unpainted reads as
            // clWhite.
            var bmp = new TBitmap(control.Width, control.Height);
            bmp.Canvas.Brush.Color = TColor.clWhite;
            bmp.Canvas.FillRect(new TRect(0, 0, control.Width, control.Height));
            // The device context goes in wParam and lParam is zero.
            control.Perform(M.WM_PAINT, new IntPtr(bmp.Canvas.Handle), IntPtr.Zero);
            return bmp;
        }

        static TBitmap Filled(int w, int h, TColor color)
        {
            var bmp = new TBitmap(w, h);
            bmp.Canvas.Brush.Color = color;
            bmp.Canvas.FillRect(new TRect(0, 0, w, h));
            return bmp;
        }

        [Fact]
        public void ProgressLightsItsShareOfTheBlocks()
        {
            var form = new TForm(null);
            var bar = new TLMDProgress(form) { Parent = form };
            bar.SetBounds(0, 0, 120, 20);
            // MaxValue is set before MinValue, so the range 10..60 never crosses on the way there.
            bar.MaxValue = 60;
            bar.MinValue = 10;
            bar.UserValue = 30;
            bar.SmallBar.BarColor = TColor.clRed;
            bar.Color = TColor.clYellow;
            bar.OptionsText = TLMDMeterTextOptions.toNoText;
            // Position is a percent of the range: (30 - 10) / (60 - 10) = 40.
            Assert.Equal(40, (int)bar.Position);

            TBitmap bmp = PaintOf(bar);
            int blocks = 0;
            // Only red pixels whose left neighbour is not red are counted on row 10, so each lit
            // block counts once; 40 percent lights 4 of them.
            for (int x = 1; x < bmp.Width; x++)
                if (bmp.Canvas.get_Pixels(x, 10) == TColor.clRed && bmp.Canvas.get_Pixels(x - 1, 10) != TColor.clRed) blocks++;
            Assert.Equal(4, blocks);
            form.Free();
        }

        [Fact]
        public void ProgressFillFillsItsShareOfTheRange()
        {
            var form = new TForm(null);
            var bar = new TLMDProgressFill(form) { Parent = form };
            bar.SetBounds(0, 0, 104, 20);
            bar.MaxValue = 300;
            bar.MinValue = 100;
            bar.UserValue = 150;
            bar.FillObject.Style = TLMDFillStyle.sfBrush;
            bar.FillObject.Brush.Color = TColor.clRed;
            bar.Color = TColor.clYellow;
            bar.OptionsText = TLMDMeterTextOptions.toNoText;
            // (150 - 100) / (300 - 100) = 25 percent, so the red fill covers about the first
            // quarter of the bar: x = 10 falls inside it and x = 80 past it.
            Assert.Equal(25, (int)bar.Position);

            TBitmap bmp = PaintOf(bar);
            Assert.Equal(TColor.clRed, bmp.Canvas.get_Pixels(10, 10));
            Assert.Equal(TColor.clYellow, bmp.Canvas.get_Pixels(80, 10));
            form.Free();
        }

        /// <summary>A progress fill with a large Delta paints itself whole again on every paint, not only on the first.</summary>
        [Fact]
        public void ProgressFillWithALargeDeltaPaintsAgain()
        {
            var form = new TForm(null);
            var bar = new TLMDProgressFill(form) { Parent = form };
            bar.SetBounds(0, 0, 104, 20);
            bar.Delta = 50;
            bar.UserValue = 25;
            bar.FillObject.Style = TLMDFillStyle.sfBrush;
            bar.FillObject.Brush.Color = TColor.clRed;
            bar.Color = TColor.clYellow;
            bar.OptionsText = TLMDMeterTextOptions.toNoText;
            // This first paint is thrown away, and the second paint is the one checked.
            PaintOf(bar);

            TBitmap bmp = PaintOf(bar);
            Assert.Equal(TColor.clRed, bmp.Canvas.get_Pixels(10, 10));
            Assert.Equal(TColor.clYellow, bmp.Canvas.get_Pixels(80, 10));
            form.Free();
        }

        [Fact]
        public void MeterKeepsItsValueInsideTheRangeAndReordersCrossedBounds()
        {
            var bar = new TLMDProgressFill(null);
            bar.UserValue = 250;
            // 250 is clamped to the default maximum of 100.
            Assert.Equal(100, bar.UserValue);
            Assert.Equal(100, (int)bar.Position);
            // MinValue 200 above MaxValue 100 swaps the two bounds, giving 100..200. The value 100
            // is now the bottom, so Position reads 0.
            bar.MinValue = 200;
            Assert.Equal(100, bar.MinValue);
            Assert.Equal(200, bar.MaxValue);
            Assert.Equal(100, bar.UserValue);
            Assert.Equal(0, (int)bar.Position);
            // 40 percent of 100..200 maps back to 100 + 40 = 140.
            bar.Position = (ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent)40;
            Assert.Equal(140, bar.UserValue);
        }

        [Fact]
        public void PanelFillPaintsItsFillObject()
        {
            var form = new TForm(null);
            form.Show();
            var panel = new TLMDPanelFill(form) { Parent = form };
            panel.SetBounds(0, 0, 40, 20);
            panel.FillObject.Style = TLMDFillStyle.sfBrush;
            panel.FillObject.Brush.Color = TColor.clRed;

            TBitmap bmp = PaintOf(panel);
            Assert.Equal(TColor.clRed, bmp.Canvas.get_Pixels(20, 10));
            form.Free();
        }

        [Fact]
        public void FillPaintsItsFillObjectWithTheCaptionOnTop()
        {
            var form = new TForm(null);
            var fill = new TLMDFill(form) { Parent = form };
            fill.SetBounds(0, 0, 64, 24);
            fill.FillObject.Style = TLMDFillStyle.sfBrush;
            fill.FillObject.Brush.Color = TColor.clRed;
            fill.Caption.Caption = "Hi";
            fill.Caption.Font.Color = TColor.clBlue;

            TBitmap bmp = PaintOf(fill);
            Assert.Equal(TColor.clRed, bmp.Canvas.get_Pixels(2, 2));
            // Every pixel that is not red is caption ink. A count from 1 up to a quarter of the 64
            // x 24 pixels shows the caption drew on top of the fill without covering it.
            int text = 0;
            for (int x = 0; x < 64; x++)
                for (int y = 0; y < 24; y++)
                    if (bmp.Canvas.get_Pixels(x, y) != TColor.clRed) text++;
            Assert.InRange(text, 1, 64 * 24 / 4);
            form.Free();
        }

        [Fact]
        public void ShadowFillPaintsACheckeredShadowInItsColor()
        {
            var form = new TForm(null);
            var shadow = new TLMDShadowFill(form) { Parent = form };
            shadow.SetBounds(0, 0, 8, 8);
            shadow.ShadowColor = TColor.clBlue;

            TBitmap bmp = PaintOf(shadow);
            // The shadow is checkered: (0,1) and (1,2) take the shadow colour, and (1,1) keeps the
            // white ground.
            Assert.Equal(TColor.clBlue, bmp.Canvas.get_Pixels(0, 1));
            Assert.Equal(TColor.clWhite, bmp.Canvas.get_Pixels(1, 1));
            Assert.Equal(TColor.clBlue, bmp.Canvas.get_Pixels(1, 2));
            // clWhite is not taken as a shadow colour and reads back as clBlack.
            shadow.ShadowColor = TColor.clWhite;
            Assert.Equal(TColor.clBlack, shadow.ShadowColor);
            form.Free();
        }

        [Fact]
        public void FormFillPaintsTheFormBackgroundThroughOnPaint()
        {
            var form = new TForm(null);
            form.SetBounds(0, 0, 40, 30);
            form.Color = TColor.clYellow;
            form.HandleNeeded();
            var fill = new TLMDCustomFormFill(form);
            // Enabled is switched off and on again, and the erase below must still reach OnPaint
            // afterwards.
            fill.Enabled = false;
            fill.Enabled = true;
            fill.PaintMode = TLMDPaintMode.pcOwnerDraw;
            TRect painted = default(TRect);
            fill.OnPaint += (s, c, r) => { painted = r; c.Brush.Color = TColor.clRed; c.FillRect(new TRect(0, 0, 10, 10)); };

            TBitmap bmp = Filled(40, 30, TColor.clWhite);
            IntPtr result = form.Perform(M.WM_ERASEBKGND, new IntPtr(bmp.Canvas.Handle), IntPtr.Zero);
            // A result of 1 from WM_ERASEBKGND tells Windows the background is erased.
            Assert.Equal(1, result.ToInt32());
            // OnPaint gets the whole client rectangle. Only its 10 x 10 square is red, and the
            // rest shows the form's colour.
            Assert.Equal(form.ClientRect, painted);
            Assert.Equal(TColor.clRed, bmp.Canvas.get_Pixels(5, 5));
            Assert.Equal(TColor.clYellow, bmp.Canvas.get_Pixels(20, 20));
            form.Free();
        }

        [Fact]
        public void LImageDrawsTheImageListEntryOfItsListIndex()
        {
            var form = new TForm(null);
            var list = new TImageList(form);
            list.Add(Filled(16, 16, TColor.clRed), null);
            list.Add(Filled(16, 16, TColor.clBlue), null);
            var image = new TLMDLImage(form) { Parent = form };
            image.SetBounds(0, 0, 20, 20);
            image.ImageList = list;

            image.ListIndex = 0;
            Assert.Equal(TColor.clRed, PaintOf(image).Canvas.get_Pixels(8, 8));
            image.ListIndex = 1;
            TBitmap bmp = PaintOf(image);
            Assert.Equal(TColor.clBlue, bmp.Canvas.get_Pixels(8, 8));
            // The image is 16 pixels wide, so x = 18 of the 20 pixel control stays white.
            Assert.Equal(TColor.clWhite, bmp.Canvas.get_Pixels(18, 8));
            form.Free();
        }

        [Fact]
        public void NImageDrawsItsBitmapAndAutosizesToIt()
        {
            var form = new TForm(null);
            var image = new TLMDNImage(form) { Parent = form };
            image.SetBounds(0, 0, 30, 30);
            image.Bitmap = Filled(10, 6, TColor.clLime);
            image.Style = TLMDBitmapStyle.sbAutosize;

            // The size is checked only after a paint, which must leave the 30 x 30 control at the
            // bitmap's 10 x 6.
            PaintOf(image);
            Assert.Equal(10, image.Width);
            Assert.Equal(6, image.Height);
            Assert.Equal(TColor.clLime, PaintOf(image).Canvas.get_Pixels(5, 3));
            form.Free();
        }

        [Fact]
        public void TrackBarStepsByKeysAndMouseWithinItsRange()
        {
            var form = new TForm(null);
            var track = new TLMDTrackBar(form) { Parent = form };
            track.SetBounds(0, 0, 200, 40);
            track.Position = 5;
            int changes = 0;
            track.OnChange += s => changes++;

            // From position 5, key 39 steps up to 6, key 34 pages down by 2 to 4, and key 35 jumps
            // to the maximum of 10. The key 39 after that stays at 10 and raises no change, so 3
            // changes are counted.
            track.Perform(M.WM_KEYDOWN, 39, 0);
            Assert.Equal(6, track.Position);
            track.Perform(M.WM_KEYDOWN, 34, 0);
            Assert.Equal(4, track.Position);
            track.Perform(M.WM_KEYDOWN, 35, 0);
            track.Perform(M.WM_KEYDOWN, 39, 0);
            Assert.Equal(10, track.Position);
            Assert.Equal(3, changes);

            // The track is painted before the click, as the paging test runs on the layout a paint
            // leaves.
            PaintOf(track);
            // lParam holds y in the high word and x in the low word, so (12 << 16) | 20 is x = 20,
            // y = 12. A click near the start pages down from 10 to 8.
            track.Perform(M.WM_LBUTTONDOWN, 1, (12 << 16) | 20);
            track.Perform(M.WM_LBUTTONUP, 0, (12 << 16) | 20);
            Assert.Equal(8, track.Position);
            form.Free();
        }

        /// <summary>A click on a vertical track above the thumb pages toward Max, also when the range does not start at 0.</summary>
        [Fact]
        public void VerticalTrackBarPagesTowardTheClickWithARangeAboveZero()
        {
            var form = new TForm(null);
            var track = new TLMDTrackBar(form) { Parent = form, Orientation = ZALNETOR.Vcl.ZALNETORGraph.TLMDOrientation.toVertical };
            track.SetBounds(0, 0, 40, 200);
            track.SetRange(10, 20);
            track.Position = 15;
            PaintOf(track);
            // x = 10, y = 20 is near the top of the 200 high track. Paging toward Max takes 15 to
            // 17.
            track.Perform(M.WM_LBUTTONDOWN, 1, (20 << 16) | 10);
            track.Perform(M.WM_LBUTTONUP, 0, (20 << 16) | 10);
            Assert.Equal(17, track.Position);
            form.Free();
        }

        [Fact]
        public void TrackBarKeepsItsRangeAndLetsOnTrackChangeAStep()
        {
            var track = new TLMDTrackBar(null);
            track.Position = 8;
            track.MaxValue = 6;
            // Position 8 is clamped to the new MaxValue of 6.
            Assert.Equal(6, track.Position);
            track.MinValue = 6;
            // A MinValue equal to MaxValue is refused, so MinValue stays 0; the same holds for
            // MaxValue 0 below.
            Assert.Equal(0, track.MinValue);
            track.MaxValue = 0;
            Assert.Equal(6, track.MaxValue);
            var codes = new System.Collections.Generic.List<Borland.Vcl.StdCtrls.TScrollCode>();
            // Key 37 raises scLineDown and then scEndScroll. The handler sets pos to 1 for
            // scLineDown, and that value becomes the Position.
            track.OnTrack += (object s, Borland.Vcl.StdCtrls.TScrollCode code, ref int pos) => { codes.Add(code); if (code == Borland.Vcl.StdCtrls.TScrollCode.scLineDown) pos = 1; };
            track.Perform(M.WM_KEYDOWN, 37, 0);
            Assert.Equal(1, track.Position);
            Assert.Equal(new[] { Borland.Vcl.StdCtrls.TScrollCode.scLineDown, Borland.Vcl.StdCtrls.TScrollCode.scEndScroll }, codes.ToArray());
        }
    }
}
