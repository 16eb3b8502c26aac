using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using Cont = ZALNETOR.Vcl.ZALNETORCont.Unit;
using ZALNETOR.Vcl.ZALNETORImageListConnector;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's bitmap list: holds bitmaps by name and hands them out; a connector tells of its lists' changes.</summary>
    public class Part007GraphicsListsTests
    {
        [Fact]
        public void BitmapList_HoldsFindsAndHandsOutBitmaps_AndConnectorReportsItsChanges()
        {
            var list = new TLMDBitmapList(null);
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
            int linked = changes;

            Assert.Same(list[1], list.get_ItemByName("cross"));
            Assert.Null(list.get_ItemByName("Cross"));
            Assert.Equal(1, list.ItemCount(1));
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
            Assert.Equal(linked + 1, changes);
            Assert.Equal("cross", list[0].Description);
        }

        [Fact]
        public void GlobalIdent_NamesOnlyTheSharedContainersLists_AndReadsThemBack()
        {
            var stream = new TMemoryStream();
            var writer = new TWriter(stream, 1024);
            Cont.ZALNETORWriteGlobalIdent(writer, Cont.ZALNETORContainer.ImageList);
            Cont.ZALNETORWriteGlobalIdent(writer, new TLMDBitmapList(null));
            Cont.ZALNETORWriteGlobalIdent(writer, Cont.ZALNETORContainer.BitmapList);
            stream.Position = 0L;
            var reader = new TReader(stream, 1024);

            Assert.Same(Cont.ZALNETORContainer.ImageList, Cont.ZALNETORReadGlobalIdent(reader));
            Assert.Same(Cont.ZALNETORContainer.BitmapList, Cont.ZALNETORReadGlobalIdent(reader));
            Assert.Equal(stream.Size, stream.Position);
        }
    }
}
