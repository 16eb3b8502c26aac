using System.Text;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Xunit;
using ZALNETOR.Vcl.LMDXML;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using ZALNETOR.Vcl.ZALNETORDynFIFOBuffer;
using ZALNETOR.Vcl.ZALNETORFaceController;
using ZALNETOR.Vcl.ZALNETORGenericList;
using ZALNETOR.Vcl.ZALNETORGraphicList;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORImageListConnector;
using ZALNETOR.Vcl.ZALNETORRegExpr;
using ZALNETOR.Vcl.ZALNETORSysInfo;
using ZALNETOR.Vcl.ZALNETORUnicodeEncodings;
using RegExprUnit = ZALNETOR.Vcl.ZALNETORRegExpr.Unit;
using XmlUnit = ZALNETOR.Vcl.LMDXML.Unit;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using DateUtils = ZALNETOR.Vcl.ZALNETORDateUtils.Unit;
using Bmp = ZALNETOR.Vcl.ZALNETORBmp.Unit;
using CfcState = ZALNETOR.Vcl.LMDCFCStateObject.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Parts 006 and 007 with other input than the runtime example gives: adjacent matches, encodings, containers,
    /// dates, bitmaps, image lists and the face controller.
    /// </summary>
    public class Part006And007InputTests
    {
        [Fact]
        public void RegExpr_NextMatchStartsRightAfterThePreviousOne()
        {
            var re = new TLMDRegExp();
            re.Expression = "\\d";
            re.InputText = "2024";
            string found = "";
            for (bool f = re.Exec(); f; f = re.ExecNext())
                found += re.get_Match(0);
            Assert.Equal("2024", found);
            var parts = new TStringList();
            RegExprUnit.ZALNETORSplitRegExpr(",", "a,,b", parts);
            Assert.Equal(3, parts.Count);
            Assert.Equal("booKKeeper", RegExprUnit.ZALNETORReplaceRegExpr("k", "bookkeeper", "K", false));
        }

        [Fact]
        public void Xml_LoadsAndSavesInTheDeclaredEncoding()
        {
            byte[] latin1 = Encoding.GetEncoding("ISO-8859-1").GetBytes("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><city>København</city>");
            var s = new TMemoryStream();
            s.WriteBuffer(latin1, latin1.Length);
            s.Position = 0;
            Assert.Equal("København", XmlUnit.ZALNETORLoadXmlDocument(s).DocumentElement.Text);

            ILMDXmlDocument doc = XmlUnit.ZALNETORLoadXmlDocumentFromXML("<?xml version=\"1.0\" encoding=\"windows-1251\"?><w>Привет</w>");
            var o = new TMemoryStream();
            doc.Save(o);
            byte[] b = new byte[o.Size];
            o.Position = 0;
            o.ReadBuffer(b, b.Length);
            Assert.Equal("<?xml version=\"1.0\" encoding=\"windows-1251\"?>\n<w>Привет</w>", Encoding.GetEncoding(1251).GetString(b).Replace("\r", ""));
        }

        [Fact]
        public void Encodings_Utf32ByNameConverts()
        {
            TLMDEncoding utf32 = TLMDEncoding.GetEncoding(TLMDEncoding.dn.kr, "utf-32");
            byte[] bytes = null;
            Assert.Equal(12, utf32.WriteBuffer("Ab€".ToCharArray(), ref bytes, false));
            char[] back = null;
            utf32.ReadBuffer(ref back, bytes);
            Assert.Equal("Ab€", new string(back));
        }

        [Fact]
        public void Buffer_SavedItemsLoadBack()
        {
            var buffer = new TLMDDynFIFOBuffer(null);
            buffer.Put(5);
            buffer.Put(2.5);
            var s = new TMemoryStream();
            buffer.SaveToStream(s);
            s.Position = 0;
            var back = new TLMDDynFIFOBuffer(null);
            back.LoadFromStream(s);
            Assert.Equal(2, back.Count);
            Assert.Equal(5, back.Get());
            Assert.Equal(2.5, back.Get());
        }

        private static string Shifted(int y, int m, int d, int h, int byMonths, int byHours)
        {
            TDateTime start = SysUtils.EncodeDate((ushort)y, (ushort)m, (ushort)d) + SysUtils.EncodeTime(h, 0, 0, 0);
            return SysUtils.FormatDateTime("yyyy-mm-dd hh:nn", DateUtils.ZALNETOROffsetDateTime(start, 0, byMonths, 0, byHours, 0, 0, 0));
        }

        [Fact]
        public void Dates_OffsetsCarryPastTheirRangeAndSecondsRoundTrip()
        {
            Assert.Equal("2025-01-15 00:00", Shifted(2024, 11, 15, 0, 2, 0));
            Assert.Equal("2023-11-15 00:00", Shifted(2024, 3, 15, 0, -4, 0));
            Assert.Equal("2023-02-28 00:00", Shifted(2023, 1, 31, 0, 1, 0));
            Assert.Equal("2025-01-01 01:00", Shifted(2024, 12, 31, 23, 0, 2));
            Assert.Equal("2023-12-31 22:00", Shifted(2024, 1, 1, 1, 0, -3));

            uint seconds = DateUtils.ZALNETORDateTimeToSeconds(29, 2, 2000, 13, 45, 30);
            Assert.Equal(3160820730u, seconds);
            int day = 0, month = 0, year = 0, hour = 0, minute = 0, second = 0;
            DateUtils.ZALNETORSecondsToDateTime(seconds, ref day, ref month, ref year, ref hour, ref minute, ref second);
            Assert.Equal(new[] { 29, 2, 2000, 13, 45, 30 }, new[] { day, month, year, hour, minute, second });
        }

        [Fact]
        public void IniComponent_OtherOwnerGetsItsOwnError()
        {
            var e = Assert.Throws<System.Exception>(() => new TLMDBaseMRUList(new Borland.Vcl.ExtCtrls.TPanel(null)));
            Assert.Equal("TLMDBaseMRUList\rInvalid Owner (<>TForm and <>TDataModule)", e.Message);
        }

        [Fact]
        public void TempPath_EndsAtThisMachinesRootAndTakesATempFile()
        {
            string temp = System.IO.Path.GetTempPath();
            Assert.Equal(temp, new TLMDSysInfo(null).get_TempPath());
            var list = new TLMDGenericList(new Borland.Vcl.Forms.TForm(null));
            list.Add(null);
            list[0].Data.WriteBuffer(new byte[] { 7, 8 }, 2);
            string file = list[0].SaveToTempFile();
            Assert.StartsWith(temp, file);
            Assert.Equal(new byte[] { 7, 8 }, System.IO.File.ReadAllBytes(file));
            System.IO.File.Delete(file);
        }

        [Fact]
        public void Bitmap_FlipsHorizontallyWithItsOddMiddleColumn()
        {
            var b = new TBitmap(5, 3);
            b.PixelFormat = TPixelFormat.pf24bit;
            for (int x = 0; x < 5; x++)
                b.Canvas.set_Pixels(x, 2, (TColor)(x * 40));
            var flipped = new TBitmap(5, 3);
            Bmp.ZALNETORBmpFlipHorizontal(b, flipped);
            for (int x = 0; x < 5; x++)
                Assert.Equal((TColor)((4 - x) * 40), flipped.Canvas.get_Pixels(x, 2));
        }

        /// <summary>A 24-bit 6x4 bitmap, red rising by 40 a column, green by 60 a row.</summary>
        private static TBitmap Ramp()
        {
            var b = new TBitmap(6, 4);
            b.PixelFormat = TPixelFormat.pf24bit;
            for (int y = 0; y < 4; y++)
                for (int x = 0; x < 6; x++)
                    b.Canvas.set_Pixels(x, y, (TColor)(y * 60 << 8 | x * 40));
            return b;
        }

        [Fact]
        public void EffectObject_ReachesTheLastRowAndColumnAndBuffersTheResult()
        {
            var fx = new TLMDBitmapEffectObject(null);
            fx.FlipVertical = true;
            fx.FlipHorizontal = true;
            fx.Buffered = true;
            TBitmap b = Ramp();
            fx.Draw(b);
            Assert.Equal((TColor)(180 << 8 | 200), b.Canvas.get_Pixels(0, 0));
            Assert.Equal((TColor)0, b.Canvas.get_Pixels(5, 3));
            var second = new TBitmap(6, 4);
            fx.Draw(second);
            Assert.Equal((TColor)(180 << 8 | 200), second.Canvas.get_Pixels(0, 0));

            fx = new TLMDBitmapEffectObject(null);
            fx.AlphaBlend.FillObject.Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfBrush;
            fx.AlphaBlend.FillObject.Brush.Color = TColor.clWhite;
            fx.AlphaBlend.Strength = 0.5f;
            b = Ramp();
            fx.Draw(b);
            Assert.Equal((TColor)(0x7F << 16 | 0xD9 << 8 | 0xE3), b.Canvas.get_Pixels(5, 3));
        }

        private static TBitmap Filled(int w, int h, TColor c)
        {
            var b = new TBitmap(w, h);
            b.PixelFormat = TPixelFormat.pf24bit;
            b.Canvas.Brush.Color = c;
            b.Canvas.FillRect(new TRect(0, 0, w, h));
            return b;
        }

        [Fact]
        public void ImageLists_SizedOnesTakeItems()
        {
            Assert.Equal(0, new TLMDImageList(12, 12).Add(null));
            Assert.Equal(0, new TLMDBitmapList(8, 8, Borland.Vcl.ImgList.TImageType.itImage).Add(null));
            var connector = new TLMDImageListConnector(12, 12);
            connector.ImageLists.Add();
            Assert.Equal(1, connector.ImageLists.Count);
        }

        [Fact]
        public void ImageLists_FilesReadBackAndTheGraphicListDrawsTheListItIsGiven()
        {
            string file = System.IO.Path.GetTempFileName();
            // A masked item saved compressed (one-pixel cells: the stand-in's GetDIBits writes
            // 32-bit rows for any depth).
            var images = new TLMDImageList(null);
            images.Add(null);
            TLMDImageListItem item = images[0];
            item.Width = 1;
            item.Height = 1;
            item.AllocBy = 1;
            item.Masked = true;
            item.Compressed = true;
            item.AddMasked(Filled(1, 1, TColor.clRed), TColor.clWhite);
            item.SaveToFile(file);
            var back = new TLMDImageList(null);
            back.Add(null);
            back[0].LoadFromFile(file);
            var cell = new TBitmap();
            back[0].GetBitmap(0, cell);
            Assert.True(back[0].Masked);
            Assert.Equal(TColor.clRed, cell.Canvas.get_Pixels(0, 0));

            var bitmaps = new TLMDBitmapList(null);
            for (int i = 0; i < 2; i++)
            {
                bitmaps.Add(null);
                bitmaps[i].Compressed = true;
                bitmaps[i].Bitmap = Filled(5 + i, 3, i == 0 ? TColor.clRed : TColor.clLime);
            }
            bitmaps.SaveToFile(file);
            var second = new TBitmap();
            Assert.True(ZALNETOR.Vcl.ZALNETORBitmapList.Unit.LMDBMLGetItem(file, 1, second));
            Assert.Equal(6, second.Width);
            Assert.Equal(TColor.clLime, second.Canvas.get_Pixels(0, 0));
            System.IO.File.Delete(file);

            var graphics = new TLMDGraphicList(null);
            graphics.Graphics.Add().Picture.Graphic = Filled(3, 3, TColor.clRed);
            graphics.Graphics.Add().Picture.Graphic = Filled(3, 3, TColor.clBlue);
            TBitmap target = Filled(3, 3, TColor.clWhite);
            graphics.Draw(target.Canvas, 0, 0, 1, 0);
            Assert.Equal(TColor.clBlue, target.Canvas.get_Pixels(1, 1));
        }

        [Fact]
        public void FaceController_ADisabledPanelGetsTheDisabledState()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            var controller = new TLMDFaceController(form);
            controller.States.Add().setKind(CfcState.stateNormal);
            controller.States.Add().setKind(CfcState.stateDisabled);
            var panel = new ZALNETOR.Vcl.ZALNETORSimplePanel.TLMDSimplePanel(form) { Parent = form };
            Assert.Equal("Normal", CfcState.LMDCFCGetStateDescription(controller.findState(panel).getKind()));
            panel.Enabled = false;
            Assert.Equal("Disabled", CfcState.LMDCFCGetStateDescription(controller.findState(panel).getKind()));
        }

        [Fact]
        public void FaceController_DisposedLeavesItsSharedStyleManagerWorking()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            var styles = new ZALNETOR.Vcl.ZALNETORStyleMan.TLMDStyleManager(form);
            var controller = new TLMDFaceController(form);
            controller.StyleManager = styles;
            var other = new ZALNETOR.Vcl.ZALNETORBaseController.TLMDChangeLink();
            int told = 0;
            other.OnChange += delegate(object Sender) { told++; };
            styles.RegisterChanges(other);
            controller.Dispose();
            styles.WritePropValue("Blue", "Caption", "String", "Blue look");
            Assert.Equal(1, told);
            Assert.Same(styles, other.Sender);
        }

        [Fact]
        public void FaceController_PaintsNothingForAControlInNoDefinedState()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            var controller = new TLMDFaceController(form);
            var panel = new ZALNETOR.Vcl.ZALNETORSimplePanel.TLMDSimplePanel(form) { Parent = form };
            Assert.False(controller.Paint(panel));
        }

        [Fact]
        public void FormVistaExtension_ShowsAModalChildAboveItsForm()
        {
            var owner = new Borland.Vcl.Forms.TForm(null);
            var vista = new ZALNETOR.Vcl.ZALNETORFormVista.TLMDFormVistaExtension(owner);
            var child = new Borland.Vcl.Forms.TForm(null);
            object parentWhenShown = null;
            child.OnShow = s => parentWhenShown = child.PopupParent;
            ZALNETOR.Vcl.ZALNETORFormVista.Unit.ZALNETORVistaSupportEnable = true;
            try
            {
                vista.ShowModalChildForm(child);
            }
            finally
            {
                ZALNETOR.Vcl.ZALNETORFormVista.Unit.ZALNETORVistaSupportEnable = false;
                vista.Dispose();
            }
            Assert.Same(owner, parentWhenShown);
        }

        /// <summary>Without Vista support the child is still shown modally, only with no popup parent.</summary>
        [Fact]
        public void FormVistaExtension_ShowsAModalChildWithoutVistaSupport()
        {
            var owner = new Borland.Vcl.Forms.TForm(null);
            var vista = new ZALNETOR.Vcl.ZALNETORFormVista.TLMDFormVistaExtension(owner);
            var child = new Borland.Vcl.Forms.TForm(null);
            bool shown = false;
            child.OnShow = s => shown = true;
            try
            {
                vista.ShowModalChildForm(child);
            }
            finally
            {
                vista.Dispose();
            }
            Assert.True(shown);
            Assert.Null(child.PopupParent);
        }
    }
}
