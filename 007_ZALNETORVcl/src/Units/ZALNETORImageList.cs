/*
 * Reads image-list items out of list files through ZALNETORCustomContainer and provides helpers
 * that create, initialise and free p objects.
 */
namespace ZALNETOR.Vcl.Units {
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    using Borland.Vcl.Graphics;
    
    
    // ZALNETOR.Vcl.ZALNETORImageList
    
    // ZALNETOR.Vcl.TLMDDrawingStyle
    
    // ZALNETOR.Vcl.TLMDImageType
    
    // ZALNETOR.Vcl.TLMDImageListItem
    
    // ZALNETOR.Vcl.TLMDImageList
    public sealed class ZALNETORImageList {
        
        static ZALNETORImageList() {
        }
        
        /// <summary>
        /// Loads straight into the caller's item with no temporary copy. The file must carry the
        /// icImageList signature, or ZALNETORListGetItemFromFile raises.
        /// </summary>
        public static bool LMDIMLGetItem([In()] string FileName, int index, ZALNETOR.Vcl.TLMDImageListItem aItem) {
            bool Result;
            Result = ZALNETORCustomContainer.ZALNETORListGetItemFromFile(FileName, ZALNETOR.Vcl.TLMDListItemClassType.icImageList, null, index, aItem);
            return Result;
        }

        /// <summary>
        /// Always throws EInvalidGraphicOperation carrying Str, so callers never continue past it.
        /// </summary>
        internal static void InvalidOperation([In()] string Str) {
            throw new EInvalidGraphicOperation(Str);
        }
        
        /// <summary>
        /// Returns a new p whose Offset is 0 and whose HasMask and Reserved flags are false.
        /// </summary>
        internal static ZALNETOR.Vcl.p AllocImageInfo() {
            ZALNETOR.Vcl.p Result;
            Result = new ZALNETOR.Vcl.p();
            Result.Offset = 0;
            Result.HasMask = false;
            Result.Reserved = false;
            return Result;
        }

        internal static void DisposeImageInfo(ZALNETOR.Vcl.p Info) {
            // A null argument is ignored; otherwise the object is released through FreeAndNil.
            if (Info != null) {
                object obj = Info;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref obj);
                Info = obj as ZALNETOR.Vcl.p;
            }
        }
    }
}
