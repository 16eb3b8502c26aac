using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBitmap;

namespace ZALNETOR.Tests
{
    /// <summary>Part 006's ZALNETORBitmap: a TBitmap whose class reference creates a TLMDBitmap.</summary>
    public class Part006LibBitmapTests
    {
        [Fact]
        public void Bitmap_IsATBitmapAndItsClassReferenceCreatesOne()
        {
            var b = new TLMDBitmap();
            Assert.IsAssignableFrom<TBitmap>(b);
            Assert.IsType<TLMDBitmap>(TLMDBitmap.cb.jj.__n44d8890f883820620ec58307());
        }
    }
}
