using System;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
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

namespace RuntimeExample
{
    /// <summary>Part 007's remaining jobs: a glyph with its text laid out, HTML text parsed and laid out, the browse dialog.</summary>
    public static partial class Jobs
    {
        /// <summary>Cuts a two-frame glyph strip into button states and draws the up state with a caption beside it.</summary>
        public static void GlyphLayout()
        {
            // This is two 16x16 frames side by side, red square in the first and blue in the
            // second.
            var strip = new TBitmap(32, 16);
            strip.Canvas.Brush.Color = TColor.clWhite;
            strip.Canvas.FillRect(new TRect(0, 0, 32, 16));
            strip.Canvas.Brush.Color = TColor.clRed;
            strip.Canvas.FillRect(new TRect(2, 2, 14, 14));
            strip.Canvas.Brush.Color = TColor.clBlue;
            strip.Canvas.FillRect(new TRect(18, 2, 30, 14));
            var glyph = new TLMDGlyph();
            glyph.Glyph = strip;
            Console.WriteLine("glyph strip 32x16 holds " + (int)glyph.NumGlyphs + " frames");

            var target = new TBitmap(100, 30);
            target.Canvas.Brush.Color = TColor.clYellow;
            target.Canvas.FillRect(new TRect(0, 0, 100, 30));
            var layout = new TLMDGlyphTextLayout(null);
            layout.Alignment = TLMDAlignment.agCenterLeft;
            layout.AlignText2Glyph = TLMDTextArrange.taRight;
            glyph.DrawButtonGlyphAndText(target.Canvas, "Go", null, new TRect(0, 0, 100, 30), TLMDButtonState.bsUp, layout, (TLMDDrawTextStyles)0, false, 0);
            // If the 16x16 frame sits flush left and is centred in 30 rows (rows 7 to 22), then
            // (8,15) falls in the red square and (0,15) in its white border.
            Console.WriteLine("drawn in 100x30, glyph centred at the left: pixel (8,15) " + target.Canvas.get_Pixels(8, 15) + ", (0,15) " + target.Canvas.get_Pixels(0, 15));
            glyph.Free();
        }

        /// <summary>Parses HTML text with tags, an entity and a link, lays it out and draws it.</summary>
        public static void HtmlText()
        {
            var render = new TLMDHTMLRender();
            render.PrepareText("<b>Fish &amp; chips</b>   for <a href=\"menu\">all</a><br>second  line", 0, false);
            Console.WriteLine("parsed into " + render.Data.ItemCount + " items on " + render.Data.LineCount() + " lines, text size " + render.Data.TextSize.cx + "x" + render.Data.TextSize.cy);
            Console.WriteLine("as text: " + render.AsText().Replace("\r\n", " | "));
            // From the start, the next link is the only one, "all" with href "menu".
            render.SelectNextLink();
            Console.WriteLine("first link: '" + render.Data.SelectedItem.Text + "' -> " + render.Data.SelectedItem.LinkRef);
            var target = new TBitmap(200, 40);
            target.Canvas.Brush.Color = TColor.clWhite;
            target.Canvas.FillRect(new TRect(0, 0, 200, 40));
            render.DrawText(target.Canvas, new TPoint(0, 0), new TRect(0, 0, 200, 40), TColor.clNone);
            int dark = 0;
            for (int y = 0; y < 40; y++)
                for (int x = 0; x < 200; x++)
                    if (target.Canvas.get_Pixels(x, y) != TColor.clWhite) dark++;
            Console.WriteLine("drawn on a 200x40 bitmap: " + dark + " pixels inked");
            render.Free();
        }

        /// <summary>Opens the folder browser on a start folder; the user picks another folder, which Execute returns.</summary>
        public static void BrowseDialog()
        {
            // CreateDirectory returns the existing folder when it is already there, so repeat runs
            // work.
            string start = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "browse-start")).FullName;
            string chosen = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "browse-chosen")).FullName;
            var dlg = new TLMDBrowseDlg(null);
            dlg.CaptionTitle = "Pick a folder";
            dlg.Caption = "Where shall the files go?";
            dlg.SelectedFolder = start;
            dlg.OnSelectionChanged += (Sender, hWnd, APath, Item) => Console.WriteLine("  selection changed to " + APath);
            // Changing the selection in OnInit lets Execute return a folder other than start with
            // no user input.
            dlg.OnInit += Sender => { Console.WriteLine("  browser open on " + dlg.SelectedFolder + "; the user picks " + chosen); dlg.SelectedFolder = chosen; };
            bool ok = dlg.Execute();
            Console.WriteLine("Execute: " + ok + ", folder " + dlg.SelectedFolder + " (name " + dlg.SelectedName + "), status text '" + dlg.StatusText + "'");
        }

        /// <summary>
        /// This is the raw TColor value, laid out as $00BBGGRR.
        /// </summary>
        static string Hex(TColor c) { return ((int)c).ToString("X6"); }

        /// <summary>Paints a red-to-blue gradient, then a fill object with a brush, a gradient and a tiled bitmap on a bitmap's canvas.</summary>
        public static void GradientAndFill()
        {
            var g = new TLMDGradient(null);
            g.Color = TColor.clRed;
            g.EndColor = TColor.clBlue;
            g.Style = TLMDGradientStyle.gstHorizontal;
            var b = new TBitmap(100, 10);
            g.PaintGradient(b.Canvas, new TRect(0, 0, 100, 10));
            // Red prints as 0000FF on the left and blue as FF0000 on the right.
            Console.WriteLine("gradient of " + (int)g.ColorCount + " colours: left " + Hex(b.Canvas.get_Pixels(0, 5)) + ", middle " + Hex(b.Canvas.get_Pixels(50, 5)) + ", right " + Hex(b.Canvas.get_Pixels(99, 5)));

            var f = new TLMDFillObject(null);
            f.Style = TLMDFillStyle.sfBrush;
            f.Brush.Color = TColor.clYellow;
            b = new TBitmap(20, 20);
            // The fill covers x and y from 5 to 14. (10,10) is inside, and (2,2) keeps the
            // bitmap's initial content.
            Console.WriteLine("brush fill: " + f.FillCanvas(b.Canvas, new TRect(5, 5, 15, 15), TColor.clWhite) + ", inside " + Hex(b.Canvas.get_Pixels(10, 10)) + ", outside " + Hex(b.Canvas.get_Pixels(2, 2)));
            f.Style = TLMDFillStyle.sfGradient;
            f.Gradient.Color = TColor.clLime;
            f.Gradient.EndColor = TColor.clBlack;
            f.Gradient.Style = TLMDGradientStyle.gstHorizontal;
            b = new TBitmap(100, 10);
            Console.WriteLine("gradient fill: " + f.FillCanvas(b.Canvas, new TRect(0, 0, 100, 10), TColor.clWhite) + ", left " + Hex(b.Canvas.get_Pixels(0, 5)) + ", right " + Hex(b.Canvas.get_Pixels(99, 5)));
            var tile = new TBitmap(4, 4);
            tile.Canvas.Brush.Color = TColor.clRed;
            tile.Canvas.FillRect(new TRect(0, 0, 4, 4));
            tile.Canvas.Brush.Color = TColor.clBlue;
            // The tile's columns 0-1 are blue and columns 2-3 are red.
            tile.Canvas.FillRect(new TRect(0, 0, 2, 4));
            f.Style = TLMDFillStyle.sfBitmap;
            f.Bitmap = tile;
            f.TileMode = TLMDTileMode.tmTile;
            b = new TBitmap(12, 4);
            string row = "";
            f.FillCanvas(b.Canvas, new TRect(0, 0, 12, 4), TColor.clWhite);
            // A 4-wide tile repeated over 12 columns gives BBRRBBRRBBRR.
            for (int x = 0; x < 12; x++) row += b.Canvas.get_Pixels(x, 1) == TColor.clBlue ? "B" : b.Canvas.get_Pixels(x, 1) == TColor.clRed ? "R" : ".";
            Console.WriteLine("tiled bitmap fill, one row: " + row);
        }

        /// <summary>Applies a bitmap effect object (invert, then a horizontal flip) to a copy of a bitmap.</summary>
        public static void BitmapEffectObject()
        {
            var src = new TBitmap(4, 4);
            src.PixelFormat = TPixelFormat.pf24bit;
            src.Canvas.Brush.Color = TColor.clRed;
            src.Canvas.FillRect(new TRect(0, 0, 4, 4));
            src.Canvas.Brush.Color = TColor.clBlue;
            // The left half is blue and the right half red.
            src.Canvas.FillRect(new TRect(0, 0, 2, 4));
            var effect = new TLMDBitmapEffectObject(null);
            effect.Invert = true;
            var dst = new TBitmap(4, 4);
            dst.PixelFormat = TPixelFormat.pf24bit;
            effect.DrawCopy(src, dst);
            // Inverting turns blue $FF0000 into $00FFFF and red $0000FF into $FFFF00. They print
            // as colour values, not hex.
            Console.WriteLine("inverted copy: (1,1) " + dst.Canvas.get_Pixels(1, 1) + ", (2,1) " + dst.Canvas.get_Pixels(2, 1));
            effect.Invert = false;
            effect.FlipHorizontal = true;
            dst = new TBitmap(4, 4);
            dst.PixelFormat = TPixelFormat.pf24bit;
            effect.DrawCopy(src, dst);
            // A horizontal flip maps column x to 3 − x. (0,1) takes red from column 3 and (2,1)
            // takes blue from column 1.
            Console.WriteLine("flipped copy: (0,1) " + dst.Canvas.get_Pixels(0, 1) + ", (2,1) " + dst.Canvas.get_Pixels(2, 1));
        }

        /// <summary>An application control on a form: once the form is loaded it sets the application's title, hint timing and idle handler.</summary>
        public static void ApplicationControl()
        {
            TApplication app = Borland.Vcl.Forms.Unit.Application;
            Console.WriteLine("before: title '" + app.Title + "', hint pause " + app.HintPause + " ms");
            var ctrl = new TLMDApplicationCtrl(null);
            ctrl.Title = "Ledger";
            ctrl.HintPause = 1200;
            // Done = true tells the application to wait for the next message rather than call
            // OnIdle again at once.
            ctrl.OnIdle += (object Sender, ref bool Done) => Done = true;
            // CallLoaded runs Loaded as form streaming would, and the settings reach the
            // application then. The "before" line is read earlier.
            TComponentHelper.CallLoaded(ctrl);
            Console.WriteLine("after loading: title '" + app.Title + "', hint pause " + app.HintPause + " ms, idle handler " + (app.OnIdle != null ? "set" : "none"));

            // Exceptions logged: a button's OnClick raises; the click comes through the button's window.
            string log = Path.Combine(Path.GetTempPath(), "ledger-errors.log");
            // Deleting first means the log holds only this run's lines. File.Delete does not throw
            // when the file is missing.
            File.Delete(log);
            var logging = new TLMDApplicationCtrl(null);
            logging.Options = ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogException | ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogNr;
            logging.LogPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed;
            logging.LogName = log;
            logging.OnException += (object Sender, Exception E, ref bool Handled) => Console.WriteLine("OnException: " + E.Message);
            TComponentHelper.CallLoaded(logging);
            var form = new TForm(null);
            var button = new Borland.Vcl.StdCtrls.TButton(form) { Parent = form, Caption = "Count" };
            // The window must exist before SendMessage can use its handle.
            button.HandleNeeded();
            button.OnClick += s => { throw new Exception("stock count below zero"); };
            Console.WriteLine("button clicked through its window (its OnClick raises)");
            Borland.Vcl.Windows.Unit.SendMessage((uint)button.Handle, Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            // ReadAllLines throws if nothing created the log.
            Console.WriteLine("log file holds: " + string.Join(" | ", File.ReadAllLines(log)));
        }

        /// <summary>A native hint on a form: once loaded, the application's hints are shown by its tooltip window class.</summary>
        public static void NativeHint()
        {
            // This is read before the native hint is loaded, for comparison with the lines after.
            Console.WriteLine("hint window class: " + Borland.Vcl.Forms.Unit.HintWindowClass.InstanceType.Name);
            var hint = new TLMDNativeHint(null);
            hint.IsBalloon = true;
            TComponentHelper.CallLoaded(hint);
            Console.WriteLine("native hint loaded: " + Borland.Vcl.Forms.Unit.HintWindowClass.InstanceType.Name + ", tips up to " + hint.RealMaxWidth() + " px wide (a quarter of the work area)");
            var window = new TLMDNativeHintWindow(null);
            window.ActivateHint(new TRect(10, 10, 200, 30), "Saves the file");
            Console.WriteLine("hint shown (this machine has no common-controls tooltip class, so no tooltip window is made)");
            hint.Enabled = false;
            Console.WriteLine("disabled: " + Borland.Vcl.Forms.Unit.HintWindowClass.InstanceType.Name);
        }

        /// <summary>A task dialog built from its settings; on this machine (no native task dialog) Execute goes to the built-in form.</summary>
        public static void TaskDialog()
        {
            var dlg = new TLMDTaskDialog(null);
            dlg.Title = "Backup";
            dlg.MainInstruction = "Back up now?";
            dlg.Content = "The <b>last</b> backup is a week old.";
            dlg.CommonButtons = TLMDTaskDialogCommonButtons.tdcbYes | TLMDTaskDialogCommonButtons.tdcbNo;
            Console.WriteLine("native task dialog here: " + ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TaskDialogIndirect_Available);
            try
            {
                bool ok = dlg.Execute(0);
                Console.WriteLine("Execute: " + ok + ", button " + dlg.ResultButtonId);
            }
            catch (EResNotFound e)
            {
                Console.WriteLine("the built-in form cannot be made: " + e.Message + " (its bitmap resources are not in the repository)");
            }
        }
    }
}
