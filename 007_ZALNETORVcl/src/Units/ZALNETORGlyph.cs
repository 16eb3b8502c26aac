/*
 * Holds one shared TLMDXGlyphCache reference, which the type initializer sets to null through ux.
 */
using Borland.Vcl;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORGlyph
    {
        public static TLMDXGlyphCache ZALNETORGlyphCache;

        static ZALNETORGlyph()
        {
            ux();
        }

        public static void ux()
        {
            ZALNETORGlyphCache = null;
        }
    }
}
