/*
 * Holds the six Unicode named encodings (UTF-7, UTF-8, and UTF-16 and UTF-32 in both byte orders)
 * as a static array; the struct itself carries no instance data.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUnicode;

namespace ZALNETOR.Vcl.ZALNETORUnicodeEncodings {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, Size = 1)]
    internal struct UnicodeEncodingData {
        internal static TLMDNamedEncoding[] UnicodePages = new TLMDNamedEncoding[] { TLMDNamedEncoding.neUTF7, TLMDNamedEncoding.neUTF8, TLMDNamedEncoding.neUTF16LE, TLMDNamedEncoding.neUTF16BE, TLMDNamedEncoding.neUTF32LE, TLMDNamedEncoding.neUTF32BE };
    }
}
