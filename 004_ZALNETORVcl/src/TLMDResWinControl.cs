/*
 * A windowed control whose window handle can be released on demand while the control object itself
 * is kept.
 */
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl {
//
//        TLMDResWinControl
//
[TUnitName("ZALNETOR.Vcl.ZALNETORResWinControl")]
public class TLMDResWinControl : TWinControl
{
  protected internal override void CreateHandle()
  {
    base.CreateHandle();
  }

  public void FreeResources()
  {
    // Only the window handle is destroyed here; the control object and its owner link stay in
    // place.
    this.DestroyHandle();
  }

  static TLMDResWinControl()
  {
    // Runs the unit class's static constructor before this type is first used.
    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.ZALNETORResWinControl).TypeHandle);
  }

  public TLMDResWinControl(Component AOwner) : base(AOwner) 
  {
  }
}
} // namespace ZALNETOR.Vcl
