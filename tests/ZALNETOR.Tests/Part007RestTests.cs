using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Xunit;
using System.IO;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.LMDHTMLUnit;
using ZALNETOR.Vcl.ZALNETORApplicationCtrl;
using ZALNETOR.Vcl.ZALNETORBrowseDlg;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORGradient;
using ZALNETOR.Vcl.ZALNETORGlyph;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORNativeHint;
using ZALNETOR.Vcl.ZALNETORTaskDlg;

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
        public void ButtonGlyphs_TwoUnpaintedOnesAreDisposedOneAfterTheOther()
        {
            var first = new ZALNETOR.Vcl.ZALNETORGlyphs.TLMDButtonGlyph();
            var second = new ZALNETOR.Vcl.ZALNETORGlyphs.TLMDButtonGlyph();
            first.Dispose();
            second.Dispose();
        }

        [Fact]
        public void GlyphList_MadeByItsOwnerConstructor_TakesAndFreesAGlyph()
        {
            var list = new ZALNETOR.Vcl.ZALNETORGlyphs.TLMDGlyphList((System.ComponentModel.Component)null) { Width = 4, Height = 4 };
            int index = list.AddMasked(new TBitmap(4, 4), TColor.clWhite);
            Assert.Equal(1, list.Count);
            list.Delete(index);
            Assert.Equal(0, list.Count);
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
        public void HtmlRender_NamedEntitiesAfterTheDiaeresisGiveTheirOwnChars()
        {
            var render = new TLMDHTMLRender();
            render.PrepareText("&uml;&middot;&times;&uacute;&trade;&euro;", 0, false);
            Assert.Equal("\u00A8\u00B7\u00D7\u00FA\u2122\u20AC", render.AsText());
            render.Free();
        }

        [Fact]
        public void HtmlRender_AParagraphClosedAndTheNextOpened_AddsOneParagraphBreak()
        {
            var render = new TLMDHTMLRender();
            render.PrepareText("one<p>two", 0, false);
            string opened = render.AsText();
            int openedLines = render.Data.LineCount();
            render.PrepareText("one</p><p>two", 0, false);
            Assert.Equal(opened, render.AsText());
            Assert.Equal(openedLines, render.Data.LineCount());
            render.Free();
        }

        [Fact]
        public void HtmlRender_WithAutoWrap_MovesWholeWordsPastMaxWidthOntoNewLines()
        {
            var render = new TLMDHTMLRender();
            const string text = "one two three four five six seven eight nine ten";
            render.PrepareText(text, 0, false);
            Assert.Equal(1, render.Data.LineCount());
            int unwrapped = render.Data.TextSize.cx;

            render.PrepareText(text, 60, true);
            Assert.True(render.Data.LineCount() > 1);
            Assert.True(render.Data.TextSize.cx < unwrapped);
            // Soft breaks add no text, and no word is cut between lines.
            Assert.Equal(text, render.AsText());
            var words = new System.Collections.Generic.HashSet<string>(text.Split(' '));
            for (int i = 1; i <= render.Data.ItemCount; i++)
                if (render.Data[i].ItemType == TLMDHTMLItemType.hitChar)
                    foreach (string w in render.Data[i].Text.Trim().Split(' '))
                        Assert.Contains(w, words);
            render.Free();
        }

        /// <summary>An auto-sized HTML wide label (as the task dialog's texts are) sizes itself to each new caption.</summary>
        [Fact]
        public void WideLabel_Html_SizesToEachNewCaption()
        {
            var window = new Borland.Vcl.Controls.TWinControl(null);
            window.SetBounds(0, 0, 400, 300);
            var label = new ZALNETOR.Vcl.TLMDWideLabel(null) { Parent = window };
            label.AutoSize = true;
            label.IsHTML = true;
            label.Caption = "Hi";
            int shortWidth = label.Width;
            label.Caption = "Back up <b>all</b> files now?";
            Assert.True(label.Width > shortWidth, "width " + label.Width + " after " + shortWidth);
        }

        [Fact]
        public void StreamUtils_AnEmptyStringListSavedUncompressed_ReadsBackEmpty_AndLeavesTheStreamAtTheNextValue()
        {
            var stream = new TMemoryStream();
            ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger(stream, 7);
            ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteStringList(stream, new TStringList(), false);
            ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger(stream, 42);
            stream.Position = 0;
            Assert.Equal(7, ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger(stream));
            var list = new TStringList();
            ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadStringList(stream, list, false);
            Assert.Equal(0, list.Count);
            Assert.Equal(42, ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger(stream));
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

        [Fact]
        public void Gradient_PaintsFromItsColorToItsEndColorInItsDirection()
        {
            var g = new TLMDGradient(null);
            g.Color = TColor.clRed;
            g.EndColor = TColor.clBlue;
            g.Style = TLMDGradientStyle.gstHorizontal;
            var b = new TBitmap(100, 10);
            g.PaintGradient(b.Canvas, new TRect(0, 0, 100, 10));
            Assert.Equal(TColor.clRed, b.Canvas.get_Pixels(0, 5));
            Assert.Equal(TColor.clBlue, b.Canvas.get_Pixels(99, 5));
            // 16 bands (ColorCount): the middle one lies halfway, and a band is the same from top to bottom.
            Assert.Equal((TColor)0x880077, b.Canvas.get_Pixels(50, 5));
            Assert.Equal(b.Canvas.get_Pixels(50, 5), b.Canvas.get_Pixels(50, 0));

            g.Style = TLMDGradientStyle.gstVertical;
            b = new TBitmap(10, 100);
            g.PaintGradient(b.Canvas, new TRect(0, 0, 10, 100));
            Assert.Equal(TColor.clRed, b.Canvas.get_Pixels(5, 0));
            Assert.Equal(TColor.clBlue, b.Canvas.get_Pixels(5, 99));
        }

        [Fact]
        public void FillObject_FillsWithItsBrush_OrItsShapeFillsGradient()
        {
            var f = new TLMDFillObject(null);
            f.Style = TLMDFillStyle.sfBrush;
            f.Brush.Color = TColor.clYellow;
            var b = new TBitmap(20, 20);
            Assert.True(f.FillCanvas(b.Canvas, new TRect(5, 5, 15, 15), TColor.clWhite));
            Assert.Equal(TColor.clYellow, b.Canvas.get_Pixels(10, 10));
            Assert.Equal(TColor.clWhite, b.Canvas.get_Pixels(2, 2));

            f.Style = TLMDFillStyle.sfGradient;
            f.Gradient.Color = TColor.clLime;
            f.Gradient.EndColor = TColor.clBlack;
            f.Gradient.Style = TLMDGradientStyle.gstHorizontal;
            b = new TBitmap(100, 10);
            Assert.True(f.FillCanvas(b.Canvas, new TRect(0, 0, 100, 10), TColor.clWhite));
            Assert.Equal(TColor.clLime, b.Canvas.get_Pixels(0, 5));
            Assert.Equal(TColor.clBlack, b.Canvas.get_Pixels(99, 5));
        }

        [Fact]
        public void FillObject_ClipFillOfAGradientThroughABitmap_ReportsThePaint()
        {
            // The default options draw a gradient through a bitmap, which ClipFill paints unclipped.
            var f = new TLMDFillObject(null);
            f.Style = TLMDFillStyle.sfGradient;
            f.Gradient.Color = TColor.clLime;
            f.Gradient.Style = TLMDGradientStyle.gstHorizontal;
            var b = new TBitmap(100, 10);
            Assert.True(f.ClipFill(b.Canvas, new TRect(0, 0, 100, 10), TColor.clWhite, 0));
            Assert.Equal(TColor.clLime, b.Canvas.get_Pixels(0, 5));
        }

        [Fact]
        public void ShapeFillBitmap_IsTiledOrCentred_AndAnEmptyOneOnlyFillsTheBackground()
        {
            var tile = new TBitmap(4, 4);
            tile.Canvas.Brush.Color = TColor.clRed;
            tile.Canvas.FillRect(new TRect(0, 0, 4, 4));
            tile.Canvas.Brush.Color = TColor.clBlue;
            tile.Canvas.FillRect(new TRect(0, 0, 2, 4));
            var f = new TLMDFillObject(null);
            f.Style = TLMDFillStyle.sfBitmap;
            f.Bitmap = tile;
            f.TileMode = TLMDTileMode.tmTile;
            var b = new TBitmap(12, 4);
            Assert.True(f.FillCanvas(b.Canvas, new TRect(0, 0, 12, 4), TColor.clWhite));
            Assert.Equal(TColor.clBlue, b.Canvas.get_Pixels(8, 1));
            Assert.Equal(TColor.clRed, b.Canvas.get_Pixels(11, 1));

            f.TileMode = TLMDTileMode.tmCenter;
            b = new TBitmap(12, 4);
            Assert.True(f.FillCanvas(b.Canvas, new TRect(0, 0, 12, 4), TColor.clWhite));
            Assert.Equal(TColor.clWhite, b.Canvas.get_Pixels(1, 1));
            Assert.Equal(TColor.clBlue, b.Canvas.get_Pixels(4, 1));

            f.Bitmap = new TBitmap();
            b = new TBitmap(12, 4);
            Assert.False(f.FillCanvas(b.Canvas, new TRect(0, 0, 12, 4), TColor.clGreen));
            Assert.Equal(TColor.clGreen, b.Canvas.get_Pixels(1, 1));
        }

        [Fact]
        public void BitmapEffectObject_AppliesItsEffectsToTheCopy()
        {
            var src = new TBitmap(4, 4);
            src.PixelFormat = TPixelFormat.pf24bit;
            src.Canvas.Brush.Color = TColor.clRed;
            src.Canvas.FillRect(new TRect(0, 0, 4, 4));
            src.Canvas.Brush.Color = TColor.clBlue;
            src.Canvas.FillRect(new TRect(0, 0, 2, 4));
            var effect = new TLMDBitmapEffectObject(null);
            Assert.False(effect.Enabled());

            effect.Invert = true;
            var dst = new TBitmap(4, 4);
            dst.PixelFormat = TPixelFormat.pf24bit;
            effect.DrawCopy(src, dst);
            Assert.True(effect.Enabled());
            Assert.Equal(TColor.clYellow, dst.Canvas.get_Pixels(1, 1));
            Assert.Equal(TColor.clAqua, dst.Canvas.get_Pixels(2, 1));

            effect.Invert = false;
            effect.FlipHorizontal = true;
            dst = new TBitmap(4, 4);
            dst.PixelFormat = TPixelFormat.pf24bit;
            effect.DrawCopy(src, dst);
            // The effects work on Width-1 x Height-1: columns 0..2 (blue, blue, red) come out mirrored.
            Assert.Equal(TColor.clRed, dst.Canvas.get_Pixels(0, 1));
            Assert.Equal(TColor.clBlue, dst.Canvas.get_Pixels(2, 1));

            // DrawCopyRect to (4,0): each effect works on the copied region, after the one before it.
            effect.GrayScale = true;
            dst = new TBitmap(8, 4);
            dst.PixelFormat = TPixelFormat.pf24bit;
            effect.DrawCopyRect(src, new TRect(0, 0, 4, 4), dst, new TPoint(4, 0));
            Assert.Equal((TColor)0x4C4C4C, dst.Canvas.get_Pixels(4, 1));
            effect = new TLMDBitmapEffectObject(null);
            effect.Brightness = (ZALNETOR.Vcl.ZALNETORBmp.TLMDBrightness)100;
            dst = new TBitmap(8, 4);
            dst.PixelFormat = TPixelFormat.pf24bit;
            effect.DrawCopyRect(src, new TRect(0, 0, 4, 4), dst, new TPoint(4, 0));
            Assert.Equal((TColor)0xFF6464, dst.Canvas.get_Pixels(4, 1));
        }

        [Fact]
        public void ApplicationCtrl_PushesItsSettingsAndHandlersOntoTheApplicationWhenLoaded()
        {
            TApplication app = Borland.Vcl.Forms.Unit.Application;
            string title = app.Title;
            int pause = app.HintPause;
            TColor hintColor = app.HintColor;
            string iconFont = Borland.Vcl.Forms.Unit.Screen.IconFont.Name;
            try
            {
                var ctrl = new TLMDApplicationCtrl(null);
                Assert.Equal(pause, ctrl.HintPause);
                ctrl.Title = "Ledger";
                ctrl.HintPause = 1200;
                ctrl.HintColor = TColor.clAqua;
                TIdleEvent idle = (object Sender, ref bool Done) => Done = true;
                ctrl.OnIdle += idle;
                ctrl.IconFont.Name = "Courier New";
                TComponentHelper.CallLoaded(ctrl);

                Assert.Equal("Ledger", app.Title);
                Assert.Equal(1200, app.HintPause);
                Assert.Equal(TColor.clAqua, app.HintColor);
                Assert.Same(idle, app.OnIdle);
                // SystemOptions is empty: the screen's icon font is left as the system gives it.
                Assert.NotEqual("Courier New", Borland.Vcl.Forms.Unit.Screen.IconFont.Name);

                var second = new TLMDApplicationCtrl(null);
                second.Title = "";
                second.SystemOptions = TLMDSystemOptions.soSetIconFont;
                second.IconFont.Name = "Courier New";
                TComponentHelper.CallLoaded(second);
                // An empty title keeps the application's; a flagged font goes to the screen.
                Assert.Equal("Ledger", app.Title);
                Assert.Equal("Courier New", Borland.Vcl.Forms.Unit.Screen.IconFont.Name);
            }
            finally
            {
                app.Title = title;
                app.HintPause = pause;
                app.HintColor = hintColor;
                app.OnIdle = null;
                Borland.Vcl.Forms.Unit.Screen.IconFont.Name = iconFont;
            }
        }

        [Fact]
        public void ApplicationCtrl_StartsWithTheScreensFonts_SoAnUntouchedHintFontGoesBackUnchanged()
        {
            TScreen screen = Borland.Vcl.Forms.Unit.Screen;
            string hint = screen.HintFont.Name, icon = screen.IconFont.Name, menu = screen.MenuFont.Name;
            try
            {
                screen.HintFont.Name = "Courier New";
                screen.IconFont.Name = "Arial";
                screen.MenuFont.Name = "Verdana";
                var ctrl = new TLMDApplicationCtrl(null);
                Assert.Equal("Arial", ctrl.IconFont.Name);
                Assert.Equal("Verdana", ctrl.MenuFont.Name);
                ctrl.SystemOptions = TLMDSystemOptions.soSetHintFont;
                TComponentHelper.CallLoaded(ctrl);
                Assert.Equal("Courier New", screen.HintFont.Name);
            }
            finally
            {
                screen.HintFont.Name = hint;
                screen.IconFont.Name = icon;
                screen.MenuFont.Name = menu;
            }
        }

        [Fact]
        public void NativeHint_PutsItsHintWindowClassInTheApplicationsPlaceWhileEnabled()
        {
            Borland.Delphi.System.TClass before = Borland.Vcl.Forms.Unit.HintWindowClass;
            var hint = new TLMDNativeHint(null);
            try
            {
                TComponentHelper.CallLoaded(hint);
                Assert.Equal(typeof(TLMDNativeHintWindow), Borland.Vcl.Forms.Unit.HintWindowClass.InstanceType);
                // MaxWidth -4: a quarter of the screen's work area.
                Assert.Equal(Borland.Vcl.Forms.Unit.Screen.WorkAreaWidth / 4, hint.RealMaxWidth());
                hint.MaxWidth = 300;
                Assert.Equal(300, hint.RealMaxWidth());

                hint.Enabled = false;
                Assert.Same(before, Borland.Vcl.Forms.Unit.HintWindowClass);
            }
            finally
            {
                Borland.Vcl.Forms.Unit.HintWindowClass = before;
            }
        }

        /// <summary>Job: code makes a native hint at run time (no form stream, so no Loaded): it is enabled, so the
        /// application's hints use its window class at once; enabling it again and then disabling gives the old class back.</summary>
        [Fact]
        public void NativeHint_MadeInCode_TakesTheHintsAtOnce_AndGivesThemBackWhenDisabled()
        {
            Borland.Delphi.System.TClass before = Borland.Vcl.Forms.Unit.HintWindowClass;
            var hint = new TLMDNativeHint(null);
            try
            {
                Assert.Equal(typeof(TLMDNativeHintWindow), Borland.Vcl.Forms.Unit.HintWindowClass.InstanceType);
                hint.Enabled = true;
                hint.Enabled = false;
                Assert.Same(before, Borland.Vcl.Forms.Unit.HintWindowClass);
            }
            finally { Borland.Vcl.Forms.Unit.HintWindowClass = before; }
        }

        [Fact]
        public void TaskDialog_WithoutANativeTaskDialog_ShowsTheBuiltInForm_AndReturnsTheButtonTheUserClicked()
        {
            // This machine's comctl32 (none) has no TaskDialogIndirect, so Execute shows the built-in form.
            Assert.False(ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TaskDialogIndirect_Available);
            var dlg = new TLMDTaskDialog(null);
            dlg.Title = "Backup";
            dlg.MainInstruction = "Back up now?";
            dlg.CommonButtons = TLMDTaskDialogCommonButtons.tdcbYes | TLMDTaskDialogCommonButtons.tdcbNo;
            string caption = null, buttons = "";
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                var form = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (form == null || caption != null) return;
                caption = form.Caption;
                Borland.Vcl.StdCtrls.TButton yes = null;
                for (int i = 0; i < TComponentHelper.get_ComponentCount(form); i++)
                {
                    var b = TComponentHelper.get_Components(form, i) as Borland.Vcl.StdCtrls.TButton;
                    if (b == null || !b.Visible) continue;
                    buttons += b.Caption + ";";
                    if (b.Caption == "&Yes") yes = b;
                }
                // The user clicks Yes.
                yes.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, System.IntPtr.Zero, System.IntPtr.Zero);
            };
            bool ok;
            try { ok = dlg.Execute(0); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.Equal("Backup", caption);
            Assert.Equal("&No;&Yes;", buttons);
            Assert.Equal(6, dlg.ResultButtonId);
            Assert.True(ok);
        }

        [Fact]
        public void TaskDialog_BuiltInForm_StaysOpenWhileAButtonsHandlerSaysSo_AndReportsTheVerificationBox()
        {
            var dlg = new TLMDTaskDialog(null);
            dlg.MainInstruction = "Install the update?";
            dlg.VerificationText = "Do not ask again";
            var later = (TLMDTaskDlgButton)dlg.Buttons.Add();
            later.Caption = "Later";
            later.ButtonId = 100;
            int clicks = 0;
            // The first click is refused (the dialog stays open), the second one closes it.
            later.OnClick += (object Sender, ref bool ANoCloseDialog) => ANoCloseDialog = ++clicks == 1;
            int openAfterFirst = -1;
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                var form = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (form == null || clicks > 0) return;
                Borland.Vcl.StdCtrls.TButton button = null;
                Borland.Vcl.StdCtrls.TCheckBox box = null;
                for (int i = 0; i < TComponentHelper.get_ComponentCount(form); i++)
                {
                    var c = TComponentHelper.get_Components(form, i);
                    if (c is Borland.Vcl.StdCtrls.TButton && ((Borland.Vcl.StdCtrls.TButton)c).Caption == "Later") button = (Borland.Vcl.StdCtrls.TButton)c;
                    if (c is Borland.Vcl.StdCtrls.TCheckBox && ((Borland.Vcl.StdCtrls.TCheckBox)c).Caption == "Do not ask again") box = (Borland.Vcl.StdCtrls.TCheckBox)c;
                }
                box.Checked = true;
                button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, System.IntPtr.Zero, System.IntPtr.Zero);
                openAfterFirst = form.ModalResult;
                button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, System.IntPtr.Zero, System.IntPtr.Zero);
            };
            bool ok;
            try { ok = dlg.Execute(0); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.Equal(0, openAfterFirst);
            Assert.Equal(2, clicks);
            Assert.True(ok);
            Assert.Equal(100, dlg.ResultButtonId);
            Assert.True(dlg.ResultVerificationState);
        }

        /// <summary>
        /// Job: the built-in form shows two command links, "&amp;Save" and "&amp;Discard"; the user presses Alt+X (no
        /// link's accelerator), then Alt+D: only Discard is clicked, and the dialog answers its id.
        /// </summary>
        [Fact]
        public void TaskDialog_BuiltInForm_CommandLinkTakesOnlyItsOwnAccelerator()
        {
            var dlg = new TLMDTaskDialog(null);
            dlg.MainInstruction = "Close the file?";
            dlg.Flags = TLMDTaskDialogFlags.tdfUseCommandLinks;
            var clicked = new System.Collections.Generic.List<string>();
            foreach (var text in new[] { "&Save", "&Discard" })
            {
                var b = (TLMDTaskDlgButton)dlg.Buttons.Add();
                b.Caption = text;
                b.ButtonId = text == "&Save" ? 100 : 101;
                b.OnClick += (object Sender, ref bool ANoCloseDialog) => clicked.Add(text);
            }
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                var form = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (form == null || clicked.Count > 0) return;
                form.Perform(Borland.Vcl.Messages.Unit.WM_SYSCHAR, new System.IntPtr('x'), System.IntPtr.Zero);
                form.Perform(Borland.Vcl.Messages.Unit.WM_SYSCHAR, new System.IntPtr('d'), System.IntPtr.Zero);
            };
            try { dlg.Execute(0); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.Equal(new[] { "&Discard" }, clicked.ToArray());
            Assert.Equal(101, dlg.ResultButtonId);
        }

        /// <summary>Job: code at run time sets an icon on the loaded component and reads it back.</summary>
        [Fact]
        public void ApplicationCtrl_IconCanBeReadAndAssignedAfterLoading()
        {
            var ctrl = new TLMDApplicationCtrl(null);
            TComponentHelper.CallLoaded(ctrl);
            ctrl.Icon = new TIcon();
            Assert.True(ctrl.Icon.Empty);
        }

        private class MarqueeBar : ZALNETOR.Vcl.ZALNETORTaskDialogTemplate.TLMDProgressBar
        {
            public int Style;
            public MarqueeBar() : base(null) { }
            protected override void CreateParams(ref Borland.Vcl.Controls.TCreateParams Params) { base.CreateParams(ref Params); Style = Params.Style; }
        }

        /// <summary>Job: code turns marquee on for a progress bar with no parent yet; no window is made then, and the window made later is a marquee (PBS_MARQUEE).</summary>
        [Fact]
        public void TaskDialogProgressBar_MarqueeSetBeforeTheWindow_WaitsForIt_AndTheWindowIsAMarquee()
        {
            var bar = new MarqueeBar();
            bar.Marquee = true;
            Assert.False(bar.HandleAllocated());
            bar.HandleNeeded();
            Assert.Equal(8, bar.Style & 8);
        }
    }
}
