using Borland.Vcl;
using Borland.Vcl.StdCtrls;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.pZALNETORImageBox
{
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pZALNETORImageBox")]
    public partial class TLMDImageLBox : TCustomListBox
    {
        [ComVisible(false), CLSCompliant(false)]
        public class MetaClass : TCustomListBox.__n5afdc34f78a814b0e2751639
        {
            public static TLMDImageLBox.MetaClass br;
            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLMDImageLBox).TypeHandle;
                this.FClassParent = TCustomListBox.__n5afdc34f78a814b0e2751639.__nb235c1e93c71e7796b98d39c;
            }
            static MetaClass()
            {
                // One shared metaclass instance is stored in br.
                br = new TLMDImageLBox.MetaClass();
                // Forces TLMDImageLBox's static constructor to run as soon as this metaclass is
                // initialised, before any instance exists.
                RuntimeHelpers.RunClassConstructor(typeof(TLMDImageLBox).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(Component AOwner)
            {
                // Builds a new list box owned by AOwner.
                return new TLMDImageLBox(AOwner);
            }
        }
    }
}
