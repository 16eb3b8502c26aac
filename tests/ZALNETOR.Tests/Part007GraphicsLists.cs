using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using Cont = ZALNETOR.Vcl.ZALNETORCont.Unit;
using ZALNETOR.Vcl.ZALNETORImageListConnector;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORGraphicList;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's bitmap list: holds bitmaps by name and hands them out; a connector tells of its lists' changes.</summary>
    public class Part007GraphicsListsTests
    {
        [Fact]
        public void BitmapList_HoldsFindsAndHandsOutBitmaps_AndConnectorReportsItsChanges()
        {
            var list = new TLMDBitmapList(null);
            // Add returns the new item's index; the item is filled in afterwards.
            int a = list.Add(null);
            list[a].Description = "arrow";
            list[a].Bitmap = new TBitmap(16, 12);
            int b = list.Add(null);
            list[b].Description = "cross";
            list[b].Bitmap = new TBitmap(24, 20);

            var connector = new TLMDImageListConnector(null);
            int changes = 0;
            connector.set_OnChange(s => changes++);
            TLMDBorImageListItem entry = connector.ImageLists.Add();
            entry.Name = "glyphs";
            entry.ImageList = list;
            // Linking the list has already raised changes, so later counts are taken relative to
            // this one.
            int linked = changes;

            Assert.Same(list[1], list.get_ItemByName("cross"));
            // Name lookup is case-sensitive.
            Assert.Null(list.get_ItemByName("Cross"));
            // Each bitmap item holds one image.
            Assert.Equal(1, list.ItemCount(1));
            // The second argument of Dimensions picks width (0) or height (1).
            Assert.Equal(24, list.Dimensions(1, 0));
            Assert.Equal(20, list.Dimensions(1, 1));
            var handedOut = new TBitmap();
            list.GetBitmapItem(1, 0, handedOut);
            Assert.Equal(24, handedOut.Width);
            Assert.Equal(20, handedOut.Height);

            Assert.True(linked > 0);
            Assert.Equal(1, connector.Count);
            Assert.Equal("glyphs", connector[0].Description);
            list.Delete(0);
            // Deleting from the linked list raises exactly one connector change, and the later
            // item moves to index 0.
            Assert.Equal(linked + 1, changes);
            Assert.Equal("cross", list[0].Description);
        }

        [Fact]
        public void GlobalIdent_NamesOnlyTheSharedContainersLists_AndReadsThemBack()
        {
            var stream = new TMemoryStream();
            var writer = new TWriter(stream, 1024);
            Cont.ZALNETORWriteGlobalIdent(writer, Cont.ZALNETORContainer.ImageList);
            // A list that is not one of the shared container's writes nothing, so only two idents
            // are read back.
            Cont.ZALNETORWriteGlobalIdent(writer, new TLMDBitmapList(null));
            Cont.ZALNETORWriteGlobalIdent(writer, Cont.ZALNETORContainer.BitmapList);
            stream.Position = 0L;
            var reader = new TReader(stream, 1024);

            Assert.Same(Cont.ZALNETORContainer.ImageList, Cont.ZALNETORReadGlobalIdent(reader));
            Assert.Same(Cont.ZALNETORContainer.BitmapList, Cont.ZALNETORReadGlobalIdent(reader));
            // The two reads consume everything written, so no trace of the private list is left.
            Assert.Equal(stream.Size, stream.Position);
        }

        static TBitmap Filled(int w, int h, TColor c)
        {
            var b = new TBitmap(w, h);
            b.Canvas.Brush.Color = c;
            b.Canvas.FillRect(new TRect(0, 0, w, h));
            return b;
        }

        [Fact]
        public void MaskedImageList_DrawnOnItsBackgroundAtAnOffset_ShowsThePicture()
        {
            var images = new TLMDImageList(null);
            images.Add(null);
            TLMDImageListItem item = images[0];
            item.Width = 4;
            item.Height = 4;
            item.Masked = true;
            TBitmap picture = Filled(4, 4, TColor.clRed);
            // This pixel matches the mask colour, so it becomes transparent.
            picture.Canvas.set_Pixels(0, 0, TColor.clWhite);
            item.AddMasked(picture, TColor.clWhite);
            item.DrawingStyle = TLMDDrawingStyle.dsNormal;
            item.BKColor = TColor.clYellow;

            TBitmap target = Filled(12, 12, TColor.clBlue);
            // The image is drawn at (6, 5). Its transparent corner shows BKColor there, and its
            // pixel (2, 2) lands at (8, 7) in red. The target's own (2, 2) lies outside the image
            // and stays blue.
            item.Draw(target.Canvas, 6, 5, 0);
            Assert.Equal(TColor.clRed, target.Canvas.get_Pixels(8, 7));
            Assert.Equal(TColor.clYellow, target.Canvas.get_Pixels(6, 5));
            Assert.Equal(TColor.clBlue, target.Canvas.get_Pixels(2, 2));
        }

        [Fact]
        public void Connector_AnEntryWithoutAList_CountsNoImages_AndDrawsNothing()
        {
            var connector = new TLMDImageListConnector(null);
            connector.ImageLists.Add();
            // An entry with no list counts no images, and drawing through it leaves the canvas
            // untouched.
            Assert.Equal(0, connector.ItemCount(0));
            TBitmap target = Filled(4, 4, TColor.clBlue);
            connector.DrawExt(target.Canvas, new TRect(0, 0, 4, 4), 0, 0, 0);
            Assert.Equal(TColor.clBlue, target.Canvas.get_Pixels(1, 1));
        }

        [Fact]
        public void GraphicList_IndexMinusOne_IsNoImage()
        {
            var graphics = new TLMDGraphicList(null);
            graphics.Graphics.Add().Picture.Graphic = Filled(3, 3, TColor.clRed);
            // -1 means no image: it is not a valid item and its rect is empty.
            Assert.False(graphics.IsValidItem(-1, 0));
            Assert.Equal(new TRect(0, 0, 0, 0), graphics.ItemRect(-1, 0));
        }

        [Fact]
        public void ImageList_AssignedFromAnAncestorClassImageList_KeepsItsItems()
        {
            var images = new TLMDImageList(null);
            images.Add(null);
            var plain = new Borland.Vcl.ImgList.TCustomImageList((System.ComponentModel.Component)null);
            // The stand-in's TCustomImageList has no Assign of its own, so the ancestor's refuses the copy.
            try { images.Assign(plain); } catch (Borland.Delphi.System.EConvertError) { }
            // Whether or not Assign throws, the list keeps its one item.
            Assert.Equal(1, images.Count);
        }
    }
}
