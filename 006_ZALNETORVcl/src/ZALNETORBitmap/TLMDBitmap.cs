/*
 * Bitmap type derived from the VCL TBitmap and created through a parameterless constructor.
 */
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl.ZALNETORBitmap
{
    public partial class TLMDBitmap : TBitmap
    {
        public TLMDBitmap()
        {
        }
    }
}
