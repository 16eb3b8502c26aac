using System;
using System.Collections.Generic;
using System.IO;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.LMDCFCSettingObject;
using ZALNETOR.Vcl.LMDPNGImage;
using ZALNETOR.Vcl.LMDPNGImageList;
using ZALNETOR.Vcl.pZALNETORStdListEditorDlg;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using ZALNETOR.Vcl.ZALNETORFaceController;
using ZALNETOR.Vcl.ZALNETORGraphicList;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORLabel;
using ZALNETOR.Vcl.ZALNETORPanelFill;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Tests
{
    /// <summary>The project's jobs that rest on the stand-in's streaming, bitmaps, brushes, fonts, image lists and regions.</summary>
    public class StandInGraphicsJobTests
    {
        private static string Temp(string Ext)
        {
            return Path.Combine(Path.GetTempPath(), "standin21-" + Path.GetRandomFileName() + Ext);
        }

        private class Designer : Borland.Vcl.Design.DesignIntf.IDesigner
        {
            public void Modified() { }
            public void SelectComponent(object Instance) { }
            public System.ComponentModel.Component GetRoot() { return null; }
            public string UniqueName(string BaseName) { return BaseName + "1"; }
            public System.ComponentModel.Component GetComponent(string Name) { return null; }
            public void GetComponentNames(object TypeData, TGetStrProc Proc) { }
        }

        /// <summary>Opens the graphic list editor (the IDE's verb) on a list of a designed form.</summary>
        private static ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg.TLMDExtImageListEditorDlg EditList(TForm Form, string Name)
        {
            var list = new TLMDGraphicList(Form);
            list.Name = Name;
            TComponentHelper.SetDesigning(Form, true);
            new ZALNETOR.Vcl.pLMDCEX.TLMDGraphicListEditor(list, new Designer()).ExecuteVerb(0);
            return ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg;
        }

        /// <summary>Job: in the graphic list editor the user adds three pictures, saves the list to a file and loads it in
        /// another list's editor: that list holds the three named pictures; a picture copied and pasted is added again.</summary>
        [Fact]
        public void GraphicListEditorSavesLoadsCopiesAndPastesPictures()
        {
            string saved = Temp(".grl");
            var files = new string[3];
            try
            {
                var form = new TForm(null);
                var dlg = EditList(form, "GraphicList1");
                for (int i = 0; i < 3; i++)
                {
                    var bmp = new TBitmap(10 + i, 8);
                    bmp.Canvas.Brush.Color = TColor.clRed;
                    bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 4, 4));
                    string file = files[i] = Temp(".bmp");
                    bmp.SaveToFile(file);
                    dlg.OpenPictureDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TOpenDialog)Sender).FileName = file; };
                    dlg.actAddItem.Execute();
                }
                dlg.SaveDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TSaveDialog)Sender).FileName = saved; };
                dlg.actSave.Execute();
                dlg.ItemTreeView.Selected = dlg.ItemTreeView.Items[3];
                dlg.actCopy.Execute();
                dlg.actPaste.Execute();
                Assert.Equal(4, dlg.GraphicList.Graphics.Count);
                Assert.Equal(Path.GetFileName(files[2]), dlg.GraphicList.Graphics[3].Name);
                dlg.actOK.Execute();

                dlg = EditList(form, "GraphicList2");
                dlg.OpenDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TOpenDialog)Sender).FileName = saved; };
                dlg.actLoad.Execute();
                TLMDGraphicListItems loaded = dlg.GraphicList.Graphics;
                Assert.Equal(3, loaded.Count);
                Assert.Equal("GraphicList2", dlg.GraphicList.Name);
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(Path.GetFileName(files[i]), loaded[i].Name);
                    Assert.Equal(10 + i, loaded[i].Picture.Width);
                    Assert.Equal(TColor.clRed, loaded[i].Picture.Bitmap.Canvas.get_Pixels(1, 1));
                    Assert.Equal(TColor.clWhite, loaded[i].Picture.Bitmap.Canvas.get_Pixels(6, 6));
                }
                dlg.actOK.Execute();
            }
            finally { File.Delete(saved); foreach (string f in files) if (f != null) File.Delete(f); }
        }

        /// <summary>Job: in a PNG image list's editor the user adds a PNG file: the list holds its picture, at the index of
        /// the node the tree shows for it.</summary>
        [Fact]
        public void PngListEditorAddsTheFilesPicture()
        {
            string file = Temp(".png");
            try
            {
                using (var picture = new System.Drawing.Bitmap(16, 16))
                {
                    using (var g = System.Drawing.Graphics.FromImage(picture))
                    {
                        g.Clear(System.Drawing.Color.White);
                        g.FillRectangle(System.Drawing.Brushes.Blue, 0, 8, 8, 8);
                    }
                    picture.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                }
                var list = new TLMDPNGImageList(new TForm(null));
                var dlg = new ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg.TLMDExtImageListEditorDlg(Borland.Vcl.Forms.Unit.Application);
                dlg.ImageList = list;
                dlg.OpenPictureDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TOpenDialog)Sender).FileName = file; };
                dlg.actAddItem.Execute();
                Assert.Equal(1, list.Count);
                Assert.Equal(0, dlg.ItemTreeView.Items[1].Index);
                var back = new TBitmap();
                Assert.True(list.GetBitmap(0, back));
                Assert.Equal(TColor.clBlue, back.Canvas.get_Pixels(2, 12));
                Assert.Equal(TColor.clWhite, back.Canvas.get_Pixels(12, 2));
                dlg.Free();
            }
            finally { File.Delete(file); }
        }

        /// <summary>The user clicks the control (mouse down and up inside it).</summary>
        private static void Click(TControl Control)
        {
            IntPtr at = new IntPtr((2 << 16) | 2);
            Control.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, IntPtr.Zero, at);
            Control.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
        }

        /// <summary>Runs the list editor's verb; in its dialog the user does Act and presses OK.</summary>
        private static void InListDialog(Borland.Vcl.Design.DesignEditors.TComponentEditor Editor, Action<TLMDStdListEditorDlg> Act)
        {
            var seen = new HashSet<TCustomForm>();
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                var dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TLMDStdListEditorDlg;
                if (dlg == null || !seen.Add(dlg)) return;
                Act(dlg);
                dlg.btnOk.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            };
            try { Editor.ExecuteVerb(0); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        /// <summary>Job: in the bitmap list editor the user adds a bitmap file twice and saves the list (its items
        /// uncompressed); another bitmap list's editor loads the file: it holds both bitmaps with their pixels.</summary>
        [Fact]
        public void BitmapListEditorSavesAndLoadsUncompressedBitmaps()
        {
            string bmpFile = Temp(".bmp"), saved = Temp(".bml");
            try
            {
                var bmp = new TBitmap(12, 10);
                bmp.Canvas.Brush.Color = TColor.clLime;
                bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 5, 5));
                bmp.SaveToFile(bmpFile);
                var form = new TForm(null);
                var list = new TLMDBitmapList(form);
                InListDialog(new ZALNETOR.Vcl.pLMDCEX.TLMDBitmapListEditor(list, new Designer()), delegate (TLMDStdListEditorDlg dlg)
                {
                    dlg.FileDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TOpenDialog)Sender).FileName = bmpFile; };
                    Click(dlg.addfast);
                    Click(dlg.addfast);
                    dlg.SaveDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TSaveDialog)Sender).FileName = saved; };
                    dlg.fileactionClick(dlg.btnSave);
                });
                Assert.False(list[0].Compressed);

                var loaded = new TLMDBitmapList(form);
                InListDialog(new ZALNETOR.Vcl.pLMDCEX.TLMDBitmapListEditor(loaded, new Designer()), delegate (TLMDStdListEditorDlg dlg)
                {
                    dlg.FileDialog.OnShow = delegate (object Sender) { ((Borland.Vcl.Dialogs.TOpenDialog)Sender).FileName = saved; };
                    dlg.fileactionClick(dlg.btnLoad);
                });
                Assert.Equal(2, loaded.Count);
                for (int i = 0; i < 2; i++)
                {
                    Assert.Equal(12, loaded[i].Bitmap.Width);
                    Assert.Equal(10, loaded[i].Bitmap.Height);
                    Assert.Equal(TColor.clLime, loaded[i].Bitmap.Canvas.get_Pixels(1, 1));
                    Assert.Equal(TColor.clWhite, loaded[i].Bitmap.Canvas.get_Pixels(8, 8));
                }
            }
            finally { File.Delete(bmpFile); File.Delete(saved); }
        }

        /// <summary>Job: an image list whose item is masked, saved compressed at 8 bits a pixel (its mask at 1 bit), is saved
        /// to a file and loaded by another list: the images and the mask come back.</summary>
        [Fact]
        public void ImageListSavesAndLoadsAnEightBitMaskedCompressedItem()
        {
            string file = Temp(".iml");
            try
            {
                var list = new TLMDImageList(null);
                var item = (TLMDImageListItem)list[list.Add(null)];
                item.Width = 16;
                item.Height = 16;
                item.Masked = true;
                foreach (TColor color in new[] { TColor.clRed, TColor.clBlue })
                {
                    var bmp = new TBitmap(16, 16);
                    bmp.Canvas.Brush.Color = color;
                    bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 8, 8));
                    item.AddMasked(bmp, TColor.clWhite);
                }
                item.PixelFormat = ZALNETOR.Vcl.ZALNETORGraph.TLMDSavePixelFormat.spf8bit;
                item.Compressed = true;
                list.SaveToFile(file);

                var loaded = new TLMDImageList(null);
                loaded.LoadFromFile(file);
                var read = (TLMDImageListItem)loaded[0];
                Assert.Equal(2, read.Count);
                var image = new TBitmap();
                read.GetBitmap(1, image);
                Assert.Equal(TColor.clBlue, image.Canvas.get_Pixels(1, 1));
                var mask = new TBitmap();
                read.GetMaskBitmap(1, mask);
                Assert.Equal(TColor.clBlack, mask.Canvas.get_Pixels(1, 1));
                Assert.Equal(TColor.clWhite, mask.Canvas.get_Pixels(12, 12));
            }
            finally { File.Delete(file); }
        }

        /// <summary>Sends WM_PAINT with a white bitmap's device context, as the window would, and hands back what the control drew.</summary>
        private static TBitmap PaintOf(TControl Control)
        {
            var bmp = new TBitmap(Control.Width, Control.Height);
            bmp.Canvas.Brush.Color = TColor.clWhite;
            bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, Control.Width, Control.Height));
            Control.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, new IntPtr(bmp.Canvas.Handle), IntPtr.Zero);
            return bmp;
        }

        /// <summary>Job: a panel fill whose fill object is a cross-hatched brush paints the hatch lines in the brush's
        /// colour with the gaps between them; with a brush bitmap it paints the bitmap tiled.</summary>
        [Fact]
        public void PanelFillPaintsAHatchedBrushAndABrushBitmap()
        {
            var form = new TForm(null);
            form.Show();
            var panel = new TLMDPanelFill(form) { Parent = form };
            panel.SetBounds(0, 0, 24, 12);
            panel.FillObject.Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfBrush;
            panel.FillObject.Brush.Style = TBrushStyle.bsCross;
            panel.FillObject.Brush.Color = TColor.clRed;
            TBitmap hatch = PaintOf(panel);
            Assert.Equal(TColor.clRed, hatch.Canvas.get_Pixels(8, 4));
            Assert.Equal(TColor.clRed, hatch.Canvas.get_Pixels(4, 8));
            Assert.NotEqual(TColor.clRed, hatch.Canvas.get_Pixels(4, 4));

            var pattern = new TBitmap(8, 8);
            pattern.Canvas.Brush.Color = TColor.clBlue;
            pattern.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 4, 4));
            panel.FillObject.Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfBrushBitmap;
            panel.FillObject.Bitmap = pattern;
            TBitmap tiled = PaintOf(panel);
            Assert.Equal(TColor.clBlue, tiled.Canvas.get_Pixels(1, 1));
            Assert.Equal(TColor.clBlue, tiled.Canvas.get_Pixels(17, 9));
            Assert.Equal(TColor.clWhite, tiled.Canvas.get_Pixels(5, 1));
            form.Free();
        }

        /// <summary>Job: a label's caption turned by 90 degrees through its FX font (a TrueType font): the label keeps the
        /// angle when its font changes, sizes itself upright and paints the caption running upwards.</summary>
        [Fact]
        public void LabelKeepsAndPaintsItsRotatedCaption()
        {
            var window = new TWinControl(null);
            window.SetBounds(0, 0, 400, 300);
            window.HandleNeeded();
            var label = new TLMDLabel(null) { Parent = window };
            label.Font.Name = "DejaVu Sans";
            label.Caption = "Hello";
            label.FontFX.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)90;
            label.Font.Size = 14;
            Assert.Equal(90, (int)label.FontFX.Angle);
            Assert.True(label.Height > label.Width);

            label.AutoSize = false;
            label.Transparent = true;
            label.SetBounds(0, 0, 120, 120);
            var bmp = new TBitmap(120, 120);
            bmp.Canvas.Brush.Color = TColor.clWhite;
            bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 120, 120));
            label.Canvas.Handle = bmp.Canvas.Handle;
            label.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, IntPtr.Zero, IntPtr.Zero);
            int left = 120, right = -1, top = 120, bottom = -1;
            for (int y = 0; y < 120; y++)
                for (int x = 0; x < 120; x++)
                    if (bmp.Canvas.get_Pixels(x, y) != TColor.clWhite)
                    {
                        left = Math.Min(left, x); right = Math.Max(right, x); top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    }
            Assert.True(bottom - top > 2 * (right - left), string.Format("ink {0}..{1} x {2}..{3}", left, right, top, bottom));
        }

        /// <summary>Job: an image list connector draws a PNG image list's picture, added masked on white: the white part
        /// lets the canvas show through, the rest (a blue corner) is drawn.</summary>
        [Fact]
        public void ConnectorDrawsAPngListPictureThroughItsMask()
        {
            var png = new TLMDPNGObject();
            using (var picture = new System.Drawing.Bitmap(16, 16))
            using (var file = new MemoryStream())
            {
                using (var g = System.Drawing.Graphics.FromImage(picture))
                {
                    g.Clear(System.Drawing.Color.White);
                    g.FillRectangle(System.Drawing.Brushes.Blue, 0, 8, 8, 8);
                }
                picture.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                var stream = new TMemoryStream();
                stream.WriteBuffer(file.ToArray(), (int)file.Length);
                stream.Position = 0;
                png.LoadFromStream(stream);
            }
            var list = new TLMDPNGImageList(16, 16);
            list.AddMasked(png, TColor.clWhite);
            var connector = new ZALNETOR.Vcl.ZALNETORImageListConnector.TLMDImageListConnector(null);
            connector.ImageLists.Add().ImageList = list;

            var canvas = new TBitmap(16, 16);
            canvas.Canvas.Brush.Color = TColor.clYellow;
            canvas.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 16, 16));
            connector.Draw(canvas.Canvas, 0, 0, 0, 0);
            Assert.Equal(TColor.clYellow, canvas.Canvas.get_Pixels(12, 2));
            Assert.Equal(TColor.clBlue, canvas.Canvas.get_Pixels(2, 12));
        }

        /// <summary>Job: the extended spin edit's default spin button is split along its diagonal: a click on the upper
        /// left half steps the value up, one on the lower right half steps it down (the user moves there and clicks).</summary>
        [Fact]
        public void ExtSpinEditsSlantedButtonHalvesEachAnswerTheirOwnClick()
        {
            var form = new TForm(null);
            form.Show();
            var spin = new ZALNETOR.Vcl.ZALNETORExtSpinEdit.TLMDExtSpinEdit(form) { Parent = form };
            spin.HandleNeeded();
            spin.MinValue = -100;
            spin.MaxValue = 100;
            spin.Step = 7;
            spin.Value = 0;
            TControl button = null;
            for (int i = 0; i < spin.ControlCount; i++)
                if (spin.get_Controls(i) is ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton) button = spin.get_Controls(i);
            Action<int, int> click = delegate (int x, int y)
            {
                IntPtr at = new IntPtr((y << 16) | x);
                button.Perform(Borland.Vcl.Messages.Unit.WM_MOUSEMOVE, IntPtr.Zero, at);
                button.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, new IntPtr(1), at);
                button.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
            };
            var surface = new TBitmap(button.Width, button.Height);
            ((TGraphicControl)button).Canvas.Handle = surface.Canvas.Handle;
            button.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, IntPtr.Zero, IntPtr.Zero); // shown: its halves are laid out
            click(2, 2);
            Assert.Equal(7, spin.Value);
            click(button.Width - 2, button.Height - 2);
            Assert.Equal(0, spin.Value);
            form.Free();
        }

        /// <summary>Job: ZALNETORBmpCreateRgn makes the region of a bitmap's pixels that are not its transparent colour:
        /// an L shape holds its own pixels, not the empty corner of its box.</summary>
        [Fact]
        public void BitmapRegionHoldsOnlyTheOpaquePixels()
        {
            var bmp = new TBitmap(10, 10);
            bmp.PixelFormat = TPixelFormat.pf24bit;
            bmp.Canvas.Brush.Color = TColor.clBlack;
            bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 3, 10));
            bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 7, 10, 10));
            uint region = ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpCreateRgn(bmp, TColor.clWhite);
            Assert.True((bool)Borland.Vcl.Windows.Unit.PtInRegion(region, 1, 1));
            Assert.True((bool)Borland.Vcl.Windows.Unit.PtInRegion(region, 8, 8));
            Assert.False((bool)Borland.Vcl.Windows.Unit.PtInRegion(region, 7, 2));

            // Another pixel format, on another transparent colour: the same L shape.
            bmp = new TBitmap(10, 10);
            bmp.Canvas.Brush.Color = TColor.clFuchsia;
            bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 10, 10));
            bmp.Canvas.Brush.Color = TColor.clBlue;
            bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 3, 10));
            bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 7, 10, 10));
            region = ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpCreateRgn(bmp, TColor.clFuchsia);
            Assert.True((bool)Borland.Vcl.Windows.Unit.PtInRegion(region, 1, 1));
            Assert.False((bool)Borland.Vcl.Windows.Unit.PtInRegion(region, 7, 2));
            // A system colour as the transparent colour, on 24 bits.
            bmp.PixelFormat = TPixelFormat.pf24bit;
            bmp.Canvas.Brush.Color = TColor.clBtnFace;
            bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(3, 0, 10, 7));
            region = ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpCreateRgn(bmp, TColor.clBtnFace);
            Assert.True((bool)Borland.Vcl.Windows.Unit.PtInRegion(region, 1, 1));
            Assert.False((bool)Borland.Vcl.Windows.Unit.PtInRegion(region, 7, 2));
        }

        /// <summary>Job: in a check list box a click on an item's check box (as wide as the system's check box) checks it;
        /// a click on the item's text leaves it.</summary>
        [Fact]
        public void CheckListBoxClickOnTheCheckBoxChecksTheItem()
        {
            var form = new TForm(null);
            form.Show();
            var list = new ZALNETOR.Vcl.ZALNETORCheckListBox.TLMDCheckListBox(form) { Parent = form };
            list.SetBounds(0, 0, 150, 100);
            list.HandleNeeded();
            list.Items.Add("first");
            list.Items.Add("second");
            Action<int, int> click = delegate (int x, int y)
            {
                IntPtr at = new IntPtr((y << 16) | x);
                list.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, new IntPtr(1), at);
                list.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
            };
            click(9, 4);
            click(80, 20);
            Assert.True(list[0]);
            Assert.False(list[1]);
            form.Free();
        }

        /// <summary>Job: the log session sends a form as text: the form's properties (its font's under dotted names) and the
        /// components it owns, each in Delphi's text form of a component.</summary>
        [Fact]
        public void LogSessionSendsAFormWithItsComponentsAsText()
        {
            var form = new TForm(null);
            form.Name = "Form1";
            var label = new TLMDLabel(form) { Parent = form };
            label.Name = "Label1";
            label.Caption = "Hi";
            var received = new List<ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage>();
            var collector = new ZALNETOR.Vcl.ZALNETORLogWMCopyServer.TLMDWMCopyDataCollector();
            try
            {
                collector.NewMessageNotify += (sender, msg) => { lock (received) received.Add(msg); };
                ZALNETOR.Vcl.ZALNETORLogMessage.Unit.ZALNETORLog.AllowLogLevel = ZALNETOR.Vcl.ZALNETORLogMessage.Unit.LogAll;
                ZALNETOR.Vcl.ZALNETORLogMessage.Unit.ZALNETORLog.SendComponentAsText("Form", form);
                for (DateTime until = DateTime.Now.AddSeconds(10); DateTime.Now < until; System.Threading.Thread.Sleep(10))
                    lock (received) if (received.Count > 0) break;
            }
            finally { collector.Dispose(); }
            Assert.NotEmpty(received);
            string text = System.Text.Encoding.Default.GetString(received[0].Storage.Memory, 0, (int)received[0].Storage.Size);
            Assert.StartsWith("object Form1: TForm\r\n", text);
            Assert.Contains("  Font.Name = 'Tahoma'\r\n", text);
            Assert.Contains("  object Label1: TLMDLabel\r\n", text);
            Assert.Contains("    Caption = 'Hi'\r\n", text);
            Assert.EndsWith("  end\r\nend\r\n", text);
        }

        /// <summary>Job: a face controller's settings (a font, an FX caption) and states saved to a file are loaded by another.</summary>
        [Fact]
        public void FaceControllerSavesAndLoadsItsSettingsAndStates()
        {
            string file = Temp(".dat");
            try
            {
                var saved = new TLMDFaceController(null);
                var font = (TFont)saved.Settings[saved.AddSettingObject(TLMDCFCSettingObjectKind.cfcFont)];
                font.Name = "DejaVu Serif";
                font.Size = 14;
                font.Style = TFontStyles.fsBold | TFontStyles.fsItalic;
                font.Color = TColor.clBlue;
                var fx = (ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption)saved.Settings[saved.AddSettingObject(TLMDCFCSettingObjectKind.cfcFontFX)];
                fx.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)90;
                var state = saved.States.Add();
                state.setKind(ZALNETOR.Vcl.LMDCFCStateObject.Unit.stateFocused);
                Assert.True(state.Add(font, true));
                saved.SaveToFile(file);

                var loaded = new TLMDFaceController(null);
                loaded.LoadFromFile(file);
                Assert.Equal(2, loaded.Settings.Count);
                var f = (TFont)loaded.Settings[0];
                Assert.Equal("DejaVu Serif", f.Name);
                Assert.Equal(14, f.Size);
                Assert.Equal(TFontStyles.fsBold | TFontStyles.fsItalic, f.Style);
                Assert.Equal(TColor.clBlue, f.Color);
                Assert.Equal(90, (int)((ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption)loaded.Settings[1]).Angle);
                Assert.Equal(1, loaded.States.Count);
                Assert.Equal(ZALNETOR.Vcl.LMDCFCStateObject.Unit.stateFocused, loaded.States[0].getKind());
                Assert.Same(f, loaded.States[0].Settings.get_Objects(0));
            }
            finally { File.Delete(file); }
        }

        /// <summary>Job: TLMDIniCtrl.WriteObject saves a font's published properties only (no handle, no pixels per inch),
        /// and ReadObject gives another font the same face, size, style and colour.</summary>
        [Fact]
        public void IniCtrlSavesAndReadsBackAFontsPublishedProperties()
        {
            string file = Temp(".ini");
            try
            {
                var ini = new TLMDIniCtrl(null);
                ini.IniPrefix = TLMDPathPrefix.ppFixed;
                ini.IniFile = file;
                ini.Target = TLMDIniTarget.itIniFile;
                var font = new TFont();
                font.Name = "DejaVu Sans";
                font.Size = 12;
                font.Style = TFontStyles.fsBold;
                font.Color = TColor.clRed;
                ini.WriteObject("Font", font);
                string text = File.ReadAllText(file);
                Assert.Contains("Size=12", text);
                Assert.DoesNotContain("Handle", text);
                Assert.DoesNotContain("PixelsPerInch", text);

                var read = new TFont();
                read.Size = 20;
                ini.ReadObject("Font", read);
                Assert.Equal("DejaVu Sans", read.Name);
                Assert.Equal(12, read.Size);
                Assert.Equal(TFontStyles.fsBold, read.Style);
                Assert.Equal(TColor.clRed, read.Color);
            }
            finally { File.Delete(file); }
        }
    }
}
