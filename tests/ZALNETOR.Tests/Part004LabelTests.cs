using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Xunit;
using ZALNETOR.Vcl.LMDHTMLLabel;
using ZALNETOR.Vcl.ZALNETORDockLabel;
using ZALNETOR.Vcl.ZALNETORGlyphLabel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORHint;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using ZALNETOR.Vcl.ZALNETORLabel;
using ZALNETOR.Vcl.ZALNETORMessageHint;
using ZALNETOR.Vcl.ZALNETORShapeHint;
using ZALNETOR.Vcl.ZALNETORSysIn;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's labels and hints: each on a parent window, driven through its properties and messages.</summary>
    public class Part004LabelTests
    {
        private const int WM_PAINT = 0x000F, WM_KEYDOWN = 0x0100, WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202;

        private static TWinControl Window()
        {
            var w = new TWinControl(null);
            w.SetBounds(0, 0, 400, 300);
            w.HandleNeeded();
            return w;
        }

        /// <summary>Paints the control through WM_PAINT on a white bitmap standing in for its window's surface.</summary>
        private static TBitmap PaintOf(TGraphicControl control, int width, int height)
        {
            var bmp = new TBitmap();
            bmp.Width = width;
            bmp.Height = height;
            bmp.Canvas.Brush.Color = TColor.clWhite;
            bmp.Canvas.FillRect(new TRect(0, 0, width, height));
            control.Canvas.Handle = bmp.Canvas.Handle;
            control.Perform(WM_PAINT, 0, 0);
            return bmp;
        }

        /// <summary>The first column of the painted control with ink on it, from column start on.</summary>
        private static int FirstInkColumn(TBitmap bmp, int start = 0)
        {
            for (int x = start; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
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
            int left = FirstInkColumn(PaintOf(label, 200, 30));
            label.Alignment = TLMDAlignment.agTopCenter;
            int center = FirstInkColumn(PaintOf(label, 200, 30));
            label.Alignment = TLMDAlignment.agTopRight;
            int right = FirstInkColumn(PaintOf(label, 200, 30));
            Assert.InRange(left, 0, 10);
            Assert.InRange(center, 80, 110);
            Assert.InRange(right, 170, 199);
        }

        [Fact]
        public void TwinklingLabelIsHiddenForTwinkleInVisibleAndShownForTwinkleVisible()
        {
            var label = new TLMDLabel(null) { Parent = Window() };
            label.Transparent = true;
            label.Caption = "Blink";
            label.TwinkleVisible = 100;
            label.TwinkleInVisible = 2000;
            label.Twinkle = true;
            try
            {
                System.Func<bool> shown = () => FirstInkColumn(PaintOf(label, label.Width, label.Height)) >= 0;
                Assert.True(shown());
                for (var until = System.DateTime.Now.AddSeconds(5); shown() && System.DateTime.Now < until; System.Threading.Thread.Sleep(10))
                    Borland.Vcl.Forms.Unit.Application.ProcessMessages();
                Assert.False(shown());
                // Hidden after the 0.1 s shown; it stays hidden for the 2 s of TwinkleInVisible.
                for (var until = System.DateTime.Now.AddSeconds(0.6); System.DateTime.Now < until; System.Threading.Thread.Sleep(20))
                    Borland.Vcl.Forms.Unit.Application.ProcessMessages();
                Assert.False(shown());
            }
            finally
            {
                label.Twinkle = false;
            }
        }

        [Fact]
        public void DockLabelSitsBesideItsControlAndDragsItAlong()
        {
            TWinControl window = Window();
            var edit = new TWinControl(null) { Parent = window };
            edit.SetBounds(100, 50, 120, 21);
            edit.HandleNeeded();
            var label = new TLMDDockLabel(null) { Parent = window };
            label.Caption = "Name:";
            label.FocusControl = edit;
            Assert.Equal(100 - label.Width - label.Margin, label.Left);
            Assert.Equal(50, label.Top);

            label.ReflectOwnChanges = true;
            label.SetBounds(10, 100, label.Width, label.Height);
            Assert.Equal(10 + label.Width + label.Margin, edit.Left);
            Assert.Equal(100, edit.Top);
        }

        /// <summary>A dock label set to a control whose window is not made yet docks beside it, and forgets it when it is freed.</summary>
        [Fact]
        public void DockLabelDocksToAControlWithoutAWindowAndForgetsItWhenFreed()
        {
            TWinControl window = Window();
            var edit = new TWinControl(null) { Parent = window };
            edit.SetBounds(100, 50, 120, 21);
            var label = new TLMDDockLabel(null) { Parent = window };
            label.Caption = "Name:";
            label.FocusControl = edit;
            Assert.Equal(100 - label.Width - label.Margin, label.Left);
            Assert.Equal(50, label.Top);
            edit.Free();
            Assert.Null(label.FocusControl);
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
            // A red square on a lime ground: the lime (the bottom left pixel's colour) is transparent.
            var glyph = new TBitmap { Width = 24, Height = 24 };
            glyph.Canvas.Brush.Color = TColor.clLime;
            glyph.Canvas.FillRect(new TRect(0, 0, 24, 24));
            glyph.Canvas.Brush.Color = TColor.clRed;
            glyph.Canvas.FillRect(new TRect(4, 4, 20, 20));
            var images = new TImageList(null) { Width = 24, Height = 24 };
            images.Add(glyph, null);
            label.set_ImageList(images);
            label.ImageIndex = 0;
            Assert.Equal(width + 24, label.Width);
            Assert.Equal(24, label.Height);

            TBitmap painted = PaintOf(label, label.Width, label.Height);
            Assert.Equal(0x0000FF, (int)painted.Canvas.get_Pixels(12, 12));
            Assert.Equal(0xFFFFFF, (int)painted.Canvas.get_Pixels(1, 1));
            Assert.InRange(FirstInkColumn(painted, 20), 24, label.Width - 1);
            label.set_ImageList(null);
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

        [Fact]
        public void MessageHintShowsAControlsHintAndClosesOnAKey()
        {
            TWinControl button = ControlWithHint();
            var hint = new TLMDMessageHint(null);
            hint.ShowControlMessage(null, button);
            Assert.True(hint.IsDisplaying);
            var window = Assert.IsType<TLMDShapeHintWindow>(hint.FControl);
            Assert.Equal("Saves the document", window.Caption);
            Assert.True(window.Visible);
            window.Perform(WM_KEYDOWN, 13, 0);
            Assert.False(window.Visible);
            hint.HideMessage();
            Assert.False(hint.IsDisplaying);
            hint.Dispose();
        }

        [Fact]
        public void InformationLabelPutsTheColonAfterTheTabItNames()
        {
            var label = new InfoLabel { Parent = Window() };
            label.Info = TLMDInfoType.itCurrentDateTime;
            label.DateTimeFormat = "yyyy";
            label.UseStandardCaption = false;
            label.Caption = "Year";
            label.InsertTabs = 2;
            string year = System.DateTime.Now.Year.ToString();
            label.InsertColon = 2;
            Assert.Equal("Year\t\t:" + year, label.Shown());
            label.InsertColon = 3;
            Assert.Equal("Year\t\t" + year, label.Shown());
            label.InsertTabs = 0;
            label.InsertColon = -1;
            Assert.Equal("Year " + year, label.Shown());
            label.Destroy();
        }

        [Fact]
        public void MessageHintShowsNothingForAHiddenControlButHidesTheMessageShown()
        {
            TWinControl button = ControlWithHint();
            var hint = new TLMDMessageHint(null);
            hint.ShowMessage("First", 10, 10);
            Assert.True(hint.IsDisplaying);
            button.Visible = false;
            hint.ShowControlMessage(null, button);
            Assert.False(hint.IsDisplaying);
            hint.Dispose();
        }

        [Fact]
        public void ShapeHintShowsAControlsHintInABalloonWhileEnabled()
        {
            TWinControl button = ControlWithHint();
            THintWindow plain = ShowHintOf(button);
            var hint = new TLMDShapeHint(null);
            hint.Enabled = true;
            try
            {
                THintWindow window = ShowHintOf(button);
                Assert.IsType<TLMDShapeHintWindow>(window);
                Assert.Equal("Saves the document", window.Caption);
                Assert.True(window.Height >= plain.Height + 15, "the balloon has room for its pointer");
            }
            finally
            {
                hint.Enabled = false;
                hint.Dispose();
            }
        }
        [Fact]
        public void HtmlLabelParsesItsTextAndReportsALinkClick()
        {
            TWinControl window = Window();
            var label = new TLMDHTMLLabel(null) { Parent = window };
            label.AutoSize = true;
            string markup = "Visit <a href=\"http://example.org/\">our site</a> <b>today</b>";
            label.Caption = markup;
            Assert.InRange(label.Width, 20, label.Canvas.TextWidth(markup) / 2);
            string link = null;
            int clicks = 0;
            label.set_OnLinkClick((sender, href) => link = href);
            label.set_OnClick(sender => clicks++);

            // The user clicks where the mouse is: the window is moved so that the mouse is over the
            // label's point (x, 5), as a click carries no position of its own.
            Borland.Vcl.Windows.Unit.GetCursorPos(out TPoint mouse);
            System.Action<int> clickAt = x =>
            {
                window.SetBounds(mouse.X - x, mouse.Y - 5, 400, 300);
                label.Perform(WM_LBUTTONDOWN, 0, (5 << 16) | x);
                label.Perform(WM_LBUTTONUP, 0, (5 << 16) | x);
            };
            clickAt(2);
            Assert.Null(link);
            Assert.Equal(1, clicks);
            clickAt(label.Width / 2 - 5);
            Assert.Equal("http://example.org/", link);
            Assert.Equal(1, clicks);
        }
    }
}
