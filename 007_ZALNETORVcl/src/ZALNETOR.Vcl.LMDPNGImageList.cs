/*
 * Declares an image list component over TCustomImageList whose type initializer first runs the
 * unit type's class constructor. Both constructors pass their arguments straight to the base
 * class.
 */
using ZALNETOR.Vcl.Units;
using Borland.Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.ImgList;

/* unit ZALNETOR.Vcl.LMDPNGImageList */
namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.LMDPNGImageList")]
    public class TLMDPNGImageList : TCustomImageList
    {
        static TLMDPNGImageList()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.LMDPNGImageList).TypeHandle);
        }
        public TLMDPNGImageList(Component AOwner) : 
                base(AOwner)
        {
        }

        /// <summary>
        /// The size constructor forwards width, height and the extra parameter unchanged; when
        /// omitted, that parameter takes its type's default value.
        /// </summary>
        [TIdentifier("CreateSize")]
        public TLMDPNGImageList(int AWidth, int AHeight, [In][DefaultParameterValue(default(TCustomImageList.__nd949bbf04837c28ed2eea5b7))]TCustomImageList.__nd949bbf04837c28ed2eea5b7 a) : 
                base(AWidth, AHeight, a)
        {
        }
    }
}
