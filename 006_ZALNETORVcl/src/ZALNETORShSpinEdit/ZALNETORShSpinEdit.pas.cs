/*
 * Lists four spin button states and a struct that pairs a TBitmap, tmp, with an int field, dRect.
 */
namespace ZALNETOR.Vcl.ZALNETORShSpinEdit {
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using System.Runtime.InteropServices;

internal enum TLMDSpinButtonState : byte {
  sbUp,
  sbTopDown,
  sbBottomDown,
  sbDisabled
}
[StructLayout(LayoutKind.Auto)]
internal struct SpinButtonPaintLocals {
  public TBitmap tmp;
  public int dRect;
}
} // namespace ZALNETOR.Vcl.ZALNETORShSpinEdit
