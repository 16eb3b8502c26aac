using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.VCLEditors;
using ZALNETOR.Vcl.pLMDOIEnh;

namespace ZALNETOR.Vcl.pZALNETORExDsgnOIEnh
{
  // Class information of the unit's editors that the registration names (written from those callers,
  // in the form pLMDCEX gives its editors): each names its editor class and its parent's class.

  public partial class TLMDExtSetProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDExtSetProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TLMDSetProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDExtSetProperty).TypeHandle);
      }
    }
  }

  public partial class TLMDGlyphKindProperty
  {
    /// <summary>
    /// The class reference the registration hands the IDE for this editor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)][System.CLSCompliant(false)]
    public new class __ClassInfo : Borland.Delphi.System.TClass
    {
      public __ClassInfo()
      {
        FInstanceTypeHandle = typeof(TLMDGlyphKindProperty).TypeHandle;
        FClassParent = Borland.Delphi.System.TClass.Of(typeof(TEnumProperty));
      }

      public static __ClassInfo __ClassInst = new __ClassInfo();

      static __ClassInfo()
      {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDGlyphKindProperty).TypeHandle);
      }
    }
  }
}
