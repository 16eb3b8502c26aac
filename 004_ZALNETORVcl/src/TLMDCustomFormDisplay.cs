/*
 * Abstract bevel panel for hosting forms: AddForm passes each form and its Display flag unchanged
 * to the subclass's AddFormExt and returns that method's integer result.
 */
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl {
//
//        TLMDCustomFormDisplay
//
[TUnitName("ZALNETOR.Vcl.ZALNETORFormDisplay")]
public abstract class TLMDCustomFormDisplay : TLMDCustomBevelPanel
{
  public abstract int AddFormExt(TCustomForm aValue, bool Display);

  public int AddForm(TCustomForm aValue, bool Display)
  {
    int result;
    result = this.AddFormExt(aValue, Display);
    return result;
  }

  static TLMDCustomFormDisplay()
  {
    // Runs the unit class's static constructor before this type is first used, so that unit's
    // setup comes first.
    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.ZALNETORFormDisplay).TypeHandle);
  }

  public TLMDCustomFormDisplay(Component AOwner) : base(AOwner) 
  {
  }
}
} // namespace ZALNETOR.Vcl
