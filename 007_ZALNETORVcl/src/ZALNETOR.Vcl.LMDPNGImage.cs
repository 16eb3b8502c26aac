/*
 * Declares a bitmap class whose type initializer runs the unit type's class constructor before
 * first use; its own constructor adds nothing.
 */
using ZALNETOR.Vcl.Units;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Graphics;

/* unit ZALNETOR.Vcl.LMDPNGImage */
namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.LMDPNGImage")]
    public class TLMDPNGObject : TBitmap
    {
        static TLMDPNGObject()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.LMDPNGImage).TypeHandle);
        }

        public TLMDPNGObject()
        {
        }
    }
}
