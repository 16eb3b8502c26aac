/*
 * Reads one bitmap entry out of a list file into a caller's TBitmap, using a temporary list item
 * and the shared container loader with the bitmap item type.
 */
namespace ZALNETOR.Vcl.Units {
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    using Borland.Vcl.Graphics;
    
    
    // ZALNETOR.Vcl.ZALNETORBitmapList
    
    // ZALNETOR.Vcl.TLMDBitmapListItem
    
    // ZALNETOR.Vcl.TLMDBitmapList
    public sealed class ZALNETORBitmapList {
        
        static ZALNETORBitmapList() {
        }
        
        public static bool LMDBMLGetItem([In()] string FileName, int index, TBitmap aBitmap) {
            bool Result;
            ZALNETOR.Vcl.TLMDBitmapListItem b;
            // The temporary item has no owner and is freed in the finally block, after its bitmap
            // has been copied out.
            b = new ZALNETOR.Vcl.TLMDBitmapListItem(null);
            try {
                Result = ZALNETORCustomContainer.ZALNETORListGetItemFromFile(FileName, ZALNETOR.Vcl.TLMDListItemClassType.icBitmap, null, index, b);
                // This runs whenever the loader returns without throwing, even when it returns
                // false, so aBitmap is then assigned from an item that loaded nothing.
                aBitmap.Assign(b.Bitmap);
            }
            finally {
                b.Free();
            }
            return Result;
        }
    }
}
