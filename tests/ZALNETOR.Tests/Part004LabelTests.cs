using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Xunit;
using ZALNETOR.Vcl.ZALNETORGlyphLabel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORHint;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using ZALNETOR.Vcl.ZALNETORLabel;
using ZALNETOR.Vcl.ZALNETORSysIn;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's labels and hints: each on a parent window, driven through its properties and messages.</summary>
    public class Part004LabelTests
    {
        private const int WM_PAINT = 0x000F;

        private static TWinControl Window()
        {
            var w = new TWinControl(null);
            w.SetBounds(0, 0, 400, 300);
            w.HandleNeeded();
            return w;
        }

        /// <summary>Paints the control on a white bitmap through WM_PAINT; answers the first column with ink.</summary>
        private static int FirstInkColumn(TLMDLabel label, int width, int height)
        {
            var bmp = new TBitmap();
            bmp.Width = width;
            bmp.Height = height;
            bmp.Canvas.Brush.Color = TColor.clWhite;
            bmp.Canvas.FillRect(new TRect(0, 0, width, height));
            label.Canvas.Handle = bmp.Canvas.Handle;
            label.Perform(WM_PAINT, 0, 0);
            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                    if ((int)bmp.Canvas.get_Pixels(x, y) != 0xFFFFFF) return x;
            return -1;
        }

        [Fact]
        public void LabelShowsItsCaptionWithAutoSizeWordWrapAndAlignment()
        {
            var label = new TLMDLabel(null) { Parent = Window() };
            label.Caption = "Hi";
            int narrow = label.Width;
            label.Caption = "Hello, a longer caption";
            Assert.True(label.Width > narrow);
            int oneLine = label.Height;

            label.MultiLine = true;
            label.Width = 60;
            label.Caption = "Hello, a longer caption here";
            Assert.True(label.Height >= 2 * (oneLine - 4), "word wrap makes the label two lines or more high");
            Assert.True(label.Width <= 64);

            label.AutoSize = false;
            label.MultiLine = false;
            label.Transparent = true;
            label.SetBounds(0, 0, 200, 30);
            label.Caption = "Hi";
            label.Alignment = TLMDAlignment.agTopLeft;
            int left = FirstInkColumn(label, 200, 30);
            label.Alignment = TLMDAlignment.agTopCenter;
            int center = FirstInkColumn(label, 200, 30);
            label.Alignment = TLMDAlignment.agTopRight;
            int right = FirstInkColumn(label, 200, 30);
            Assert.InRange(left, 0, 10);
            Assert.InRange(center, 80, 110);
            Assert.InRange(right, 170, 199);
        }

        private class InfoLabel : TLMDInformationLabel
        {
            public InfoLabel() : base(null) { }
            public string Shown() { string s = null; ReturnCaption(ref s); return s; }
        }

        [Fact]
        public void InformationLabelShowsItsValueAfterItsCaptionAndSizesToIt()
        {
            var label = new InfoLabel { Parent = Window() };
            label.Info = TLMDInfoType.itCurrentDateTime;
            label.UseStandardCaption = false;
            label.Caption = "Year";
            label.InsertTabs = 0;
            label.DateTimeFormat = "yyyy";
            Assert.Equal("Year " + System.DateTime.Now.Year, label.Shown());
            int width = label.Width;
            label.DateTimeFormat = "yyyy-mm-dd";
            Assert.Equal("Year " + System.DateTime.Now.ToString("yyyy-MM-dd"), label.Shown());
            Assert.True(label.Width > width);
            label.InsertTabs = 1;
            label.InsertColon = 0;
            Assert.StartsWith("Year:\t", label.Shown());
            label.Destroy();
        }

        [Fact]
        public void GlyphLabelSizesToItsCaptionAndItsGlyph()
        {
            var label = new TLMDGlyphLabel(null) { Parent = Window() };
            label.Caption = "Open";
            int width = label.Width;
            var images = new TImageList(null) { Width = 24, Height = 24 };
            images.Add(new TBitmap { Width = 24, Height = 24 }, null);
            label.set_ImageList(images);
            label.ImageIndex = 0;
            Assert.Equal(width + 24, label.Width);
            Assert.Equal(24, label.Height);
        }

        /// <summary>A control with a hint, as the application finds it under the mouse.</summary>
        private static TWinControl ControlWithHint()
        {
            var button = new TWinControl(null) { Parent = Window() };
            button.SetBounds(10, 20, 80, 30);
            button.Hint = "Saves the document";
            return button;
        }

        /// <summary>What the application does to show a control's hint: a window of the hint window class, sized by it and activated.</summary>
        private static THintWindow ShowHintOf(TControl control)
        {
            var window = (THintWindow)Borland.Vcl.Forms.Unit.HintWindowClass.CreateInstance((System.ComponentModel.Component)null);
            TRect r = window.CalcHintRect(300, control.Hint, null);
            Borland.Vcl.Types.Unit.OffsetRect(ref r, 100, 100);
            window.ActivateHint(r, control.Hint);
            return window;
        }

        [Fact]
        public void HintShowsAControlsHintTextInItsOwnWindowWhileEnabled()
        {
            TWinControl button = ControlWithHint();
            var hint = new TLMDHint(null);
            hint.Enabled = true;
            try
            {
                THintWindow window = ShowHintOf(button);
                Assert.IsType<TLMDCustomHintWindow>(window);
                Assert.Equal("Saves the document", window.Caption);
                Assert.Equal(100, window.Left);
                Assert.InRange(window.Width, 40, 300);
            }
            finally
            {
                hint.Enabled = false;
                hint.Dispose();
            }
            Assert.Equal(typeof(THintWindow), Borland.Vcl.Forms.Unit.HintWindowClass.InstanceType);
        }
    }
}
