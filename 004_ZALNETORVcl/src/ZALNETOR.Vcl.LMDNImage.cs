/*
 * Makes the custom image base's Bitmap and Control properties browsable by hiding them with new
 * properties that only forward to the base; there is no other logic. The static constructor makes
 * sure the unit's class constructor runs first.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDNImage")]
    public class TLMDNImage
        : global::ZALNETOR.Vcl.TLMDCustomNImage
    {
        static TLMDNImage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.LMDNImage).TypeHandle);
        }

        [global::System.ComponentModel.Browsable(true)]
        public new global::Borland.Vcl.Graphics.TBitmap Bitmap
        {
            get { global::Borland.Vcl.Graphics.TBitmap result = base.Bitmap; return result; }
            set { base.Bitmap = value; }
        }
        [global::System.ComponentModel.Browsable(true)]
        public new global::ZALNETOR.Vcl.TLMDCustomNImage Control
        {
            get { TLMDCustomNImage result = base.Control; return result; }
            set { base.Control = value; }
        }

        public TLMDNImage(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
        }
    }
}
