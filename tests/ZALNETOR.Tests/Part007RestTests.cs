using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Xunit;
using System.IO;
using ZALNETOR.Vcl.LMDHTMLUnit;
using ZALNETOR.Vcl.ZALNETORBrowseDlg;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORGlyph;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORGraph;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's remaining jobs: glyph layout, HTML parsing, ...</summary>
    public class Part007RestTests
    {
        static TBitmap Strip()
        {
            // Two 16x16 frames: red (up) and blue (down), each with a white border of transparent colour.
            var b = new TBitmap(32, 16);
            b.Canvas.Brush.Color = TColor.clWhite;
            b.Canvas.FillRect(new TRect(0, 0, 32, 16));
            b.Canvas.Brush.Color = TColor.clRed;
            b.Canvas.FillRect(new TRect(2, 2, 14, 14));
            b.Canvas.Brush.Color = TColor.clBlue;
            b.Canvas.FillRect(new TRect(18, 2, 30, 14));
            return b;
        }

        [Fact]
        public void Glyph_CutsItsStripIntoStates_AndLaysTheGlyphOutLeftOfTheText()
        {
            var glyph = new TLMDGlyph();
            glyph.Glyph = Strip();
            Assert.Equal(2, (int)glyph.NumGlyphs);

            // Frame n stands for state n: frame 1 is the disabled state; a state past the frames falls back to up.
            var disabled = new TBitmap();
            glyph.GetStateBitmap(TLMDButtonState.bsDisabledUp, disabled);
            Assert.Equal(16, disabled.Width);
            Assert.Equal(TColor.clBlue, disabled.Canvas.get_Pixels(8, 8));
            var down = new TBitmap();
            glyph.GetStateBitmap(TLMDButtonState.bsDown, down);
            Assert.Equal(TColor.clRed, down.Canvas.get_Pixels(8, 8));

            var target = new TBitmap(100, 30);
            target.Canvas.Brush.Color = TColor.clYellow;
            target.Canvas.FillRect(new TRect(0, 0, 100, 30));
            var layout = new TLMDGlyphTextLayout(null);
            layout.Alignment = TLMDAlignment.agCenterLeft;
            layout.AlignText2Glyph = TLMDTextArrange.taRight;
            glyph.DrawButtonGlyphAndText(target.Canvas, "Go", null, new TRect(0, 0, 100, 30), TLMDButtonState.bsUp, layout, (TLMDDrawTextStyles)0, false, 0);

            // The up frame sits at the left edge, centred vertically; its white border shows the background.
            Assert.Equal(TColor.clRed, target.Canvas.get_Pixels(8, 15));
            Assert.Equal(TColor.clYellow, target.Canvas.get_Pixels(0, 15));
            glyph.Free();
        }

        [Fact]
        public void HtmlRender_ParsesTagsEntitiesAndLinks_IntoLinesOfItems()
        {
            var render = new TLMDHTMLRender();
            render.PrepareText("<b>Fish &amp; chips</b>   for <a href=\"menu\">all</a><br>second  line", 0, false);
            TLMDHTMLData data = render.Data;

            Assert.Equal("Fish & chips for all\r\nsecond line", render.AsText());
            Assert.Equal(2, data.LineCount());
            Assert.True(data.TextSize.cx > 0);
            Assert.True(data.TextSize.cy > 0);
            render.SelectNextLink();
            Assert.Equal("all", data.SelectedItem.Text);
            Assert.True(data.SelectedItem.IsLink);
            Assert.Equal("menu", data.SelectedItem.LinkRef);
            render.Free();
        }

        [Fact]
        public void BrowseDialog_IsBuiltFromItsSettings_AndReturnsTheFolderTheUserChose()
        {
            string start = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p7rest-start")).FullName;
            string chosen = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p7rest-chosen")).FullName;
            var dlg = new TLMDBrowseDlg(null);
            dlg.CaptionTitle = "Pick a folder";
            dlg.SelectedFolder = start;
            string seen = null;
            dlg.OnSelectionChanged += (Sender, hWnd, APath, Item) => seen = APath;
            // The user picks another folder while the browser is open.
            dlg.OnInit += Sender => dlg.SelectedFolder = chosen;

            Assert.True(dlg.Execute());
            Assert.Equal(chosen, dlg.SelectedFolder);
            Assert.Equal("p7rest-chosen", dlg.SelectedName);
            Assert.Equal(chosen, seen);
            // doShowPath (a default option) shows the selection in the status text.
            Assert.Equal(ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORShrunkFileName(chosen, 40), dlg.StatusText);
        }

        [Fact]
        public void BrowseDialog_ClosedByTheUser_ReturnsNoFolder()
        {
            var dlg = new TLMDBrowseDlg(null);
            dlg.SelectedFolder = Path.GetTempPath();
            dlg.OnSelectionChanged += (Sender, hWnd, APath, Item) =>
                Borland.Vcl.Windows.Unit.SendMessage(hWnd, (uint)Borland.Vcl.Messages.Unit.WM_CLOSE, 0, 0);
            Assert.False(dlg.Execute());
            Assert.Equal(System.IntPtr.Zero, dlg.SelectedItemID);
        }
    }
}
