/*
 * Windowed control that lets callers release its window handle on demand.
 */
using System.ComponentModel;
using Borland.Vcl.Controls;

namespace ZALNETOR.Vcl.ZALNETORResWinControl {

public class TLMDResWinControl : TWinControl {
  protected internal override void CreateHandle() {
    base.CreateHandle();
  }

  /// <summary>
  /// Frees only the native window handle; the control object itself stays alive.
  /// </summary>
  public void FreeResources() {
    DestroyHandle();
  }

  public TLMDResWinControl(Component AOwner) : base(AOwner) { }

}

} // ZALNETOR.Vcl.ZALNETORResWinControl
