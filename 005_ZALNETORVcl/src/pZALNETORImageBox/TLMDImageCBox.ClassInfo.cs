using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pZALNETORImageBox
{
  // The class information the Register names for the image combo box, written from that caller in the
  // form pZALNETORDsgnCategories gives the other classes of these units.
  public partial class TLMDImageCBox
  {
    [System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]
    public partial class __ClassInfo__ : Borland.Delphi.System.TClass
    {
      public static __ClassInfo__ Instance;

      public __ClassInfo__()
      {
        this.FInstanceTypeHandle = typeof(TLMDImageCBox).TypeHandle;
        this.FClassParent = Borland.Delphi.System.TClass.Of(typeof(TCustomComboBox));
      }

      static __ClassInfo__()
      {
        TLMDImageCBox.__ClassInfo__.Instance = new TLMDImageCBox.__ClassInfo__();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDImageCBox).TypeHandle);
      }

      public override object NewInstance(Component AOwner)
      {
        return new TLMDImageCBox(AOwner);
      }
    }
  }
}
