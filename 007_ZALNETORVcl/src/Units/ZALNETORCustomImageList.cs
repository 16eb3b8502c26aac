/*
 * Holds shared image-list values: a five-entry integer table filled once by the static
 * constructor, bitmap flag bits, a bitmap load entry point and a helper that raises
 * EInvalidGraphicOperation.
 */
namespace ZALNETOR.Vcl.Units {
    using System;
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    using Borland.Vcl.Graphics;
    
    
    // ZALNETOR.Vcl.ZALNETORCustomImageList
    public sealed class ZALNETORCustomImageList {
        
        public static System.Int32[] ZALNETORPixelFormatColors;
        
        /// <summary>
        /// These flags use the bits 16 to 128, above the 1 to 8 used by the ITF_ flags in
        /// ZALNETORCustomContainer, so both sets fit into one byte without overlapping.
        /// </summary>
        public const System.Byte ITF_BMPMONO = 16;
        
        public const System.Byte ITF_BMP16 = 32;
        
        public const System.Byte ITF_BMP256 = 64;
        
        public const System.Byte ITF_BMP65K = 128;
        
        static ZALNETORCustomImageList() {
            ZALNETORPixelFormatColors = new int[] {
                        (-1),
                        2,
                        16,
                        0x100,
                        0x10000};
        }
        
        public static bool ZALNETORBmpLoad(System.IntPtr hlib, int index, TBitmap aBitmap) {
            bool Result;
            Result = true;
            return Result;
        }

        /// <summary>
        /// Always throws, with Str as the message, and never returns normally.
        /// </summary>
        internal static void InvalidOperation([In()] string Str) {
            throw new EInvalidGraphicOperation(Str);
        }
    }
}
