using System;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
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

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>Paints a control as its window would (WM_PAINT with a device context) on a white bitmap.</summary>
        static TBitmap FillsPaint(TControl control)
        {
            // The white background makes pixels the control leaves unpainted read as clWhite.
            var bmp = new TBitmap(control.Width, control.Height);
            bmp.Canvas.Brush.Color = TColor.clWhite;
            bmp.Canvas.FillRect(new TRect(0, 0, control.Width, control.Height));
            // The bitmap's device context is passed in wParam, so the control paints onto the
            // bitmap.
            control.Perform(M.WM_PAINT, new IntPtr(bmp.Canvas.Handle), IntPtr.Zero);
            return bmp;
        }

        static TBitmap FillsBitmap(int w, int h, TColor color)
        {
            var bmp = new TBitmap(w, h);
            bmp.Canvas.Brush.Color = color;
            bmp.Canvas.FillRect(new TRect(0, 0, w, h));
            return bmp;
        }

        /// <summary>Part 004: a progress bar of ten blocks stepping through its range 10..60.</summary>
        public static void FillsProgress()
        {
            var form = new TForm(null);
            var bar = new TLMDProgress(form) { Parent = form };
            bar.SetBounds(0, 0, 120, 20);
            bar.MaxValue = 60;
            bar.MinValue = 10;
            bar.SmallBar.BarColor = TColor.clRed;
            bar.OptionsText = TLMDMeterTextOptions.toNoText;
            // The range 10 to 60 maps to 0 to 100%. For example, 35 is 50%.
            for (int value = 10; value <= 60; value += 10)
            {
                bar.UserValue = value;
                TBitmap bmp = FillsPaint(bar);
                int blocks = 0;
                // Counts red runs on row 10, the middle of the 20-pixel height: a block starts
                // where red follows a non-red pixel.
                for (int x = 1; x < bmp.Width; x++)
                    if (bmp.Canvas.get_Pixels(x, 10) == TColor.clRed && bmp.Canvas.get_Pixels(x - 1, 10) != TColor.clRed) blocks++;
                Console.WriteLine("value " + value + " = " + (int)bar.Position + "%: " + blocks + " of " + bar.SmallBar.BarCount + " blocks lit");
            }
        }

        /// <summary>Part 004: a progress fill stepping through its range 100..300, filling its share of the bar.</summary>
        public static void FillsProgressFill()
        {
            var form = new TForm(null);
            var bar = new TLMDProgressFill(form) { Parent = form };
            bar.SetBounds(0, 0, 104, 20);
            bar.MaxValue = 300;
            bar.MinValue = 100;
            bar.FillObject.Style = TLMDFillStyle.sfBrush;
            bar.FillObject.Brush.Color = TColor.clRed;
            bar.OptionsText = TLMDMeterTextOptions.toNoText;
            // The range 100 to 300 maps to 0 to 100% of 104 pixels. For example, 200 is 50%, about
            // 52 pixels.
            for (int value = 100; value <= 300; value += 50)
            {
                bar.UserValue = value;
                TBitmap bmp = FillsPaint(bar);
                int red = 0;
                for (int x = 0; x < bmp.Width; x++) if (bmp.Canvas.get_Pixels(x, 10) == TColor.clRed) red++;
                Console.WriteLine("value " + value + " = " + (int)bar.Position + "%: " + red + " of 104 pixels filled");
            }
        }

        /// <summary>Part 004: a panel fill, a fill with its caption, a shadow fill and a form fill painting.</summary>
        public static void FillsPanelShadowAndForm()
        {
            var form = new TForm(null);
            form.SetBounds(0, 0, 200, 100);
            form.Color = TColor.clYellow;
            form.Show();
            var panel = new TLMDPanelFill(form) { Parent = form };
            panel.SetBounds(0, 0, 40, 20);
            panel.FillObject.Style = TLMDFillStyle.sfBrush;
            panel.FillObject.Brush.Color = TColor.clRed;
            Console.WriteLine("panel fill paints " + FillsPaint(panel).Canvas.get_Pixels(20, 10));

            var fillControl = new TLMDFill(form) { Parent = form };
            fillControl.SetBounds(0, 0, 64, 24);
            fillControl.FillObject.Style = TLMDFillStyle.sfBrush;
            fillControl.FillObject.Brush.Color = TColor.clLime;
            fillControl.Caption.Caption = "Fill";
            TBitmap f = FillsPaint(fillControl);
            int text = 0;
            // Every pixel of the 64 by 24 area that is not lime is counted as caption.
            for (int x = 0; x < 64; x++) for (int y = 0; y < 24; y++) if (f.Canvas.get_Pixels(x, y) != TColor.clLime) text++;
            Console.WriteLine("fill paints " + f.Canvas.get_Pixels(2, 2) + " with its caption over " + text + " pixels");

            var shadow = new TLMDShadowFill(form) { Parent = form };
            shadow.SetBounds(0, 0, 8, 8);
            shadow.ShadowColor = TColor.clBlue;
            TBitmap s = FillsPaint(shadow);
            Console.WriteLine("shadow fill row 1: " + s.Canvas.get_Pixels(0, 1) + ", " + s.Canvas.get_Pixels(1, 1) + ", " + s.Canvas.get_Pixels(2, 1) + ", ...");

            // The form's window has to exist before the form fill is attached to it.
            form.HandleNeeded();
            var fill = new TLMDCustomFormFill(form);
            fill.Enabled = false;
            fill.Enabled = true;
            // Owner draw hands painting to the OnPaint handler below.
            fill.PaintMode = TLMDPaintMode.pcOwnerDraw;
            fill.OnPaint += (sender, canvas, rect) =>
            {
                Console.WriteLine("form fill OnPaint over " + rect.Right + "x" + rect.Bottom);
                canvas.Brush.Color = TColor.clRed;
                canvas.FillRect(new TRect(0, 0, 10, 10));
            };
            TBitmap back = FillsBitmap(200, 100, TColor.clWhite);
            // OnPaint fills 0..10 red, so (5,5) should read red and (50,50) should not.
            form.Perform(M.WM_ERASEBKGND, new IntPtr(back.Canvas.Handle), IntPtr.Zero);
            Console.WriteLine("form background: " + back.Canvas.get_Pixels(5, 5) + " where OnPaint drew, " + back.Canvas.get_Pixels(50, 50) + " elsewhere");
        }

        /// <summary>Part 004: an L image stepping through the entries of an image list, and an N image drawing its bitmap.</summary>
        public static void FillsImages()
        {
            var form = new TForm(null);
            var list = new TImageList(form);
            // Three solid 16 by 16 bitmaps, so each list index gives a single color at the center
            // sample.
            foreach (TColor c in new[] { TColor.clRed, TColor.clLime, TColor.clBlue }) list.Add(FillsBitmap(16, 16, c), null);
            var limage = new TLMDLImage(form) { Parent = form };
            limage.SetBounds(0, 0, 16, 16);
            limage.ImageList = list;
            for (int i = 0; i < list.Count; i++)
            {
                limage.ListIndex = i;
                Console.WriteLine("L image, list index " + i + ": " + FillsPaint(limage).Canvas.get_Pixels(8, 8));
            }

            var nimage = new TLMDNImage(form) { Parent = form };
            nimage.Bitmap = FillsBitmap(12, 8, TColor.clFuchsia);
            nimage.Style = TLMDBitmapStyle.sbAutosize;
            // Painted once first; Width and Height are read only after a paint.
            FillsPaint(nimage);
            Console.WriteLine("N image sized to its bitmap: " + nimage.Width + "x" + nimage.Height + ", draws " + FillsPaint(nimage).Canvas.get_Pixels(6, 4));
        }

        /// <summary>Part 004: a track bar stepped by the arrow, page and end keys and by a click on the track.</summary>
        public static void FillsTrackBar()
        {
            var form = new TForm(null);
            var track = new TLMDTrackBar(form) { Parent = form };
            track.SetBounds(0, 0, 200, 40);
            track.Position = 5;
            track.OnChange += s => Console.WriteLine("  OnChange: position " + track.Position);
            // The keys are VK_RIGHT (39), VK_NEXT (34) and VK_END (35).
            Console.WriteLine("Right arrow"); track.Perform(M.WM_KEYDOWN, 39, 0);
            Console.WriteLine("Page down"); track.Perform(M.WM_KEYDOWN, 34, 0);
            Console.WriteLine("End"); track.Perform(M.WM_KEYDOWN, 35, 0);
            Console.WriteLine("Right arrow at the end"); track.Perform(M.WM_KEYDOWN, 39, 0);
            FillsPaint(track);
            Console.WriteLine("Click on the track left of the thumb");
            // lParam packs y into the high word and x into the low word: (12 << 16) | 20 is x 20,
            // y 12. wParam 1 marks the left button as down.
            track.Perform(M.WM_LBUTTONDOWN, 1, (12 << 16) | 20);
            track.Perform(M.WM_LBUTTONUP, 0, (12 << 16) | 20);
            Console.WriteLine("position " + track.Position + " in " + track.MinValue + ".." + track.MaxValue);
        }
    }
}
